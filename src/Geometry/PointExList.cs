/*
 * Ordered list of points forming a path, with helpers to read the last point, drop collinear
 * middle points, copy, concatenate, take a tail and convert to a Point array.
 */
using System;
using System.Collections.Generic;

namespace ERConstructor.Geometry
{
    public class PointExList : List<PointEx>
    {
        public PointEx GetLastItem()
        {
            // An empty list has no last point, so this throws IndexOutOfRangeException.
            if (this.Count == 0)
            {
                throw new IndexOutOfRangeException();
            }
            return this[Count - 1];
        }

        /// <summary>
        /// Simplifies the path by removing unnecessary points
        /// </summary>
        /// <param name="skipStart"> How many points to skip at the beginning of the list</param>
        /// <param name="skipEnd"> How many points to skip at the end of the list</param>
        public void Simplify(int skipStart, int skipEnd)
        {
            // Tests each triple of consecutive points from skipStart: when the middle point lies
            // within distance 1 of the line through its neighbours and inside their box grown by
            // 1, it is removed and the same start is tried again, else start moves on. The bound
            // is recomputed after each removal, so the last skipEnd points never join a triple.
            // Example: (0,0),(0,5),(0,10),(5,10) loses (0,5); then (0,10) lies about 4.47 from the
            // line (0,0)-(5,10) and stays.
            for (
                int start = skipStart;
                start < this.Count - 2 - skipEnd;
                )
            {
                Line line = new Line(this[start], this[start + 2]);
                if (line.HasPoint(this[start + 1], 1, true))
                {
                    this.RemoveAt(start + 1);
                }
                else
                {
                    ++start;
                }
            }
        }

        /// <summary>
        /// PointEx is a struct, so changing points in the copy leaves this list unchanged.
        /// </summary>
        public PointExList Clone()
        {
            PointExList result = new PointExList();
            result.AddRange(this);
            return result;
        }

        /// <summary>
        /// Concatenates the lists in array order into a new list.
        /// </summary>
        public static PointExList Merge(PointExList[] lists)
        {
            PointExList result = new PointExList();
            foreach (PointExList list in lists)
            {
                result.AddRange(list);
            }
            return result;
        }

        /// <summary>
        /// A startFrom at or past Count gives an empty list.
        /// </summary>
        public PointExList GetTail(int startFrom)
        {
            PointExList ListPoints = new PointExList();
            for (int Idx = startFrom; Idx < this.Count; Idx++)
            {
                ListPoints.Add(new PointEx(this[Idx]));
            }
            return ListPoints;
        }

        /// <summary>
        /// Each element goes through the implicit PointEx-to-Point conversion.
        /// </summary>
        public static implicit operator System.Drawing.Point[](PointExList operand)
        {
            System.Drawing.Point[] array = new System.Drawing.Point[operand.Count];
            for (int I = 0; I < operand.Count; I++)
            {
                array[I] = operand[I];
            }
            return array;
        }
    }
}
