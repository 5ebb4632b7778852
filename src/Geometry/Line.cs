namespace ERConstructor.Geometry
{
    /// <summary>
    /// Segment between (X1,Y1) and (X2,Y2) in integer coordinates.
    /// </summary>
    public class Line
    {
        public Line()
        {
        }

        public Line(int X1, int Y1, int X2, int Y2)
        {
            this.X1 = X1;
            this.X2 = X2;
            this.Y1 = Y1;
            this.Y2 = Y2;
        }

        public int X1;
        public int X2;
        public int Y1;
        public int Y2;

        public Line(System.Drawing.Point p1, System.Drawing.Point p2)
            : this(p1.X, p1.Y, p2.X, p2.Y)
        {
        }

        public bool IsHorizontal()
        {
            return this.Y1 == this.Y2;
        }

        public bool IsVertical()
        {
            return this.X1 == this.X2;
        }

        public bool IsDiagonal()
        {
            return (!this.IsHorizontal()) && (!this.IsVertical());
        }

        /// <summary>
        /// Bounding box of the segment. For example, (10,5)-(2,8) gives X=2, Y=5, width 8 and
        /// height 3. A horizontal or vertical line gives zero height or width.
        /// </summary>
        public System.Drawing.Rectangle ToRect()
        {
            return new System.Drawing.Rectangle(System.Math.Min(this.X1, this.X2), System.Math.Min(this.Y1, this.Y2), System.Math.Abs(this.X2 - this.X1), System.Math.Abs(this.Y2 - this.Y1));
        }

        public double GetLength()
        {
            return System.Math.Sqrt(System.Math.Pow(X2 - X1, 2) + System.Math.Pow(Y2 - Y1, 2));
        }

        /// <summary>
        /// Checks whether the point lies closer to the line than the given distance.
        /// </summary>
        /// <param name="p"> Point to find the distance to </param>
        /// <param name="maxDistance"> Distance below which the point counts as lying on the line </param>
        /// <param name="strictlyInSegment"> Specifies if the point must strictly lie between the ends of a segment </param>
        /// <returns> True if the point lies on the line within the given distance. </returns>
        public bool HasPoint(PointEx p, int maxDistance, bool strictlyInSegment)
        {
            // http://mathworld.wolfram.com/Point-LineDistance2-Dimensional.html
            double dist = System.Math.Abs(((Y1 - Y2) * p.X + (X2 - X1) * p.Y + (X1 * Y2 - X2 * Y1)) / System.Math.Sqrt(System.Math.Pow(X2 - X1, 2) + System.Math.Pow(Y2 - Y1, 2)));
            // The distance above is measured to the infinite line through both ends. When both
            // ends coincide the divisor is zero, dist is NaN or infinity, and the result is always
            // false.
            if (strictlyInSegment)
            {
                System.Drawing.Rectangle rect = this.ToRect();
                // Widening by maxDistance on every side lets points near a horizontal or vertical
                // segment pass, even though its box has zero height or width.
                rect.Inflate(maxDistance, maxDistance);
                if (!rect.Contains(p))
                {
                    return false;
                }
            }
            // The comparison is strict, so a point exactly maxDistance away does not count.
            return dist < maxDistance;
        }
    }
}
