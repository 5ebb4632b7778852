/*
 * Integer point written to XML as x and y attributes, with implicit conversions to and from
 * System.Drawing.Point.
 */
using System.Xml.Serialization;

namespace ERConstructor.Geometry
{
    public struct PointEx
    {

        [XmlAttribute("x")]
        public int X;

        [XmlAttribute("y")]
        public int Y;

        public PointEx(System.Drawing.Point point)
            : this(point.X, point.Y)
        {
        }

        public PointEx(int x, int y)
        {
            this.X = x;
            this.Y = y;
        }


        /// <summary>
        /// Возвращает относительное расположение точки
        /// Возвращает None, если точка находится не на одной оси с указанной
        /// </summary>
        /// <param name="relativePoint"></param>
        /// <returns></returns>
        public Direction GetPointRelativeLocation(PointEx relativePoint)
        {
            // Same row: larger X means Right; same column: larger Y means Bottom, so Y grows
            // downward. Example: (5,2) against (5,7) has equal X and smaller Y, giving Top.
            if (this.Y == relativePoint.Y && this.X > relativePoint.X)
                return Direction.Right;

            if (this.Y == relativePoint.Y && this.X < relativePoint.X)
                return Direction.Left;

            if (this.X == relativePoint.X && this.Y > relativePoint.Y)
                return Direction.Bottom;

            if (this.X == relativePoint.X && this.Y < relativePoint.Y)
                return Direction.Top;

            // Reached for points off both axes and for identical points, e.g. (1,1) against (1,1)
            // or against (2,3).
            return Direction.None;
        }

        public static implicit operator System.Drawing.Point(PointEx operand)
        {
            return new System.Drawing.Point(operand.X, operand.Y);
        }

        public static implicit operator PointEx(System.Drawing.Point operand)
        {
            return new PointEx(operand);
        }
    }
}
