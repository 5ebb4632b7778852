/*
 * Rectangle helpers for diagram geometry: finding which side of one rectangle another overlaps,
 * normalising negative sizes, testing a point with an optional border, and finding where a
 * horizontal or vertical line leaves a rectangle. The two line methods call RectHasPoint with the
 * border included. They throw ArgumentException for a line of the wrong orientation or when no
 * crossing is found.
 */
using System;
using System.Drawing;

namespace ERConstructor.Geometry
{
	public static class RectangleEx
	{
		public static Direction GetRectIntersectDirection(Rectangle mainRect, Rectangle subRect)
		{
			if (mainRect.IntersectsWith(subRect))
			{
				// Sides are tested in the order top, bottom, left, right, and the first match
				// wins. For example, main (0,0,10,10) and sub (2,-5,4,10) give Top; a sub
				// rectangle lying wholly inside gives None.
				if ((subRect.Top < mainRect.Top) && (subRect.Bottom > mainRect.Top))
					return Direction.Top;
				if ((subRect.Top < mainRect.Bottom) && (subRect.Bottom > mainRect.Bottom))
					return Direction.Bottom;

				if ((subRect.Left < mainRect.Left) && (subRect.Right > mainRect.Left))
					return Direction.Left;
				if ((subRect.Left < mainRect.Right) && (subRect.Right > mainRect.Right))
					return Direction.Right;
			}

			return Direction.None;
		}

		public static Rectangle Normalize(Rectangle rect)
		{
			// For example, Rectangle(10,10,-4,-6) becomes (6,4,4,6).
			return new Rectangle(Math.Min(rect.Left,rect.Right),Math.Min(rect.Top,rect.Bottom),
				Math.Abs(rect.Width),Math.Abs(rect.Height));
		}

		public static bool RectHasPoint(Rectangle rect, Point point, bool includeBorder)
		{
			// Contains excludes the right and bottom edges, and growing each side by one makes
			// points on those edges count.
			if (includeBorder)
				rect.Inflate(1, 1);
			return rect.Contains(point);
		}

		public static Point GetHLineRectIntersection(Rectangle rect, Line line)
		{
			if (line.Y2 != line.Y1)
				throw new ArgumentException("Line is not horizontal!");
			bool point1Inside = RectangleEx.RectHasPoint(rect, new Point(line.X1, line.Y1), true);
			bool point2Inside = RectangleEx.RectHasPoint(rect, new Point(line.X2, line.Y2), true);
			// Only one endpoint should be inside: the other end's side picks the edge. For
			// example, rect (0,0,10,10) with line (5,5)-(20,5) gives (10,5).
			if (point1Inside)
			{
				if (line.X2 > rect.Right) return new Point(rect.Right, line.Y2);
				if (line.X2 < rect.Left)  return new Point(rect.Left, line.Y2);
			}
			if (point2Inside)
			{
				if (line.X1 > rect.Right) return new Point(rect.Right, line.Y2);
				if (line.X1 < rect.Left)  return new Point(rect.Left, line.Y2);
			}
			// This is reached when both endpoints are inside, when neither is, or when the outer
			// end lies level with the rectangle.
			throw new ArgumentException("Cannot find intersection point!");
		}

		public static Point GetVLineRectIntersection(Rectangle rect, Line line)
		{
			if (line.X2 != line.X1)
				throw new ArgumentException("Line is not vertical!");
			bool point1Inside = RectangleEx.RectHasPoint(rect, new Point(line.X1, line.Y1), true);
			bool point2Inside = RectangleEx.RectHasPoint(rect, new Point(line.X2, line.Y2), true);
			if (point1Inside)
			{
				if (line.Y2 > rect.Bottom) return new Point(line.X2, rect.Bottom);
				if (line.Y2 < rect.Top)    return new Point(line.X2, rect.Top);
			}
			if (point2Inside)
			{
				if (line.Y1 > rect.Bottom) return new Point(line.X2, rect.Bottom);
				if (line.Y1 < rect.Top)    return new Point(line.X2, rect.Top);
			}
			throw new ArgumentException("Cannot find intersection point!");
		}
	}
}
