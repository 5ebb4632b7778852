/*
 * Classifies how two rectangles sit relative to each other and finds the guide line between them.
 * GetNeighbourType rejects identical, intersecting and unaligned pairs, then any pair with another
 * list member between them, and reports horizontal or vertical separation. GetNeibourMiddleLine
 * takes that result and returns the coordinate midway across the gap. The blocking test depends on
 * which rectangles have been added to the list.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace ERConstructor.Geometry
{
	/// <summary>
	/// 绘图对象集合
	/// </summary>
	public class RectList : List<Rectangle> 
	{
		/// <summary>
		/// 获取两个对象间的关系
		/// </summary>
		/// <param name="rect1">指定的绘图对象（URectangle/UEllipse）</param>
		/// <param name="rect2">指定的绘图对象（URectangle/UEllipse）</param>
		/// <returns>关系</returns>
		public NeibourType GetNeighbourType(Rectangle rect1, Rectangle rect2)
		{
			//同一对象
			if (rect1 == rect2)
			{ //完全重合
				// Rectangles with equal position and size count as one object, so there is no
				// relation.
				return NeibourType.NeibourNone;
			}
			//重叠
			if (rect1.IntersectsWith(rect2))
			{
				return NeibourType.NeibourNone;
			}
			//无直接关系
			if (!Range.InRange(rect1.Left, rect2.Left, rect2.Right) &&
				!Range.InRange(rect1.Right, rect2.Left, rect2.Right) &&
				!Range.InRange(rect2.Left, rect1.Left, rect1.Right) &&
				!Range.InRange(rect2.Right, rect1.Left, rect1.Right) &&
				!Range.InRange(rect1.Top, rect2.Top, rect2.Bottom) &&
				!Range.InRange(rect1.Bottom, rect2.Top, rect2.Bottom) &&
				!Range.InRange(rect2.Top, rect1.Top, rect1.Bottom) &&
				!Range.InRange(rect2.Bottom, rect1.Top, rect1.Bottom))
			{
				// Reached when, by Range.InRange, no edge of either rectangle falls within the
				// other's span on either axis, so the pair shares neither a row nor a column.
				return NeibourType.NeibourNone;
			}
			//中间夹着其它对象
			foreach (Rectangle rect in this)
			{
				// Every other list member is tested as a blocker; rect1, rect2 and any rectangle
				// equal in value to either are skipped.
				if ((rect != rect1) && (rect != rect2))
				{
					if ((Range.IsRangeIncludes(rect.Top, rect.Bottom, rect1.Top, rect1.Bottom))
						|| (Range.IsRangeIncludes(rect.Top, rect.Bottom, rect2.Top, rect2.Bottom)))
					{
						// When the widths differ, only the narrower rectangle's horizontal span is
						// tested; equal widths test both.
						if (rect1.Width <= rect2.Width)
						{
							if (Range.IsRangeIncludes(rect.Left, rect.Right, rect1.Left, rect1.Right))
							{
								return NeibourType.NeibourNone;
							}
						}
						if (rect1.Width >= rect2.Width)
						{
							if (Range.IsRangeIncludes(rect.Left, rect.Right, rect2.Left, rect2.Right))
							{
								return NeibourType.NeibourNone;
							}
						}
					}
					// The same test with the axes swapped, using the shorter rectangle's vertical
					// span.
					if ((Range.IsRangeIncludes(rect.Left, rect.Right, rect1.Left, rect1.Right))
						|| (Range.IsRangeIncludes(rect.Left, rect.Right, rect2.Left, rect2.Right)))
					{
						if (rect1.Height <= rect2.Height)
						{
							if (Range.IsRangeIncludes(rect.Top, rect.Bottom, rect1.Top, rect1.Bottom))
							{
								return NeibourType.NeibourNone;
							}
						}
						if (rect1.Height >= rect2.Height)
						{
							if (Range.IsRangeIncludes(rect.Top, rect.Bottom, rect2.Top, rect2.Bottom))
							{
								return NeibourType.NeibourNone;
							}
						}
					}
				}
			}
			//是否有水平关系
			if (((rect1.Left < rect2.Left) && (rect1.Right < rect2.Left))
				|| ((rect1.Left > rect2.Right) && (rect1.Right > rect2.Right)))
			{
				// Horizontal separation is checked before vertical, so it wins when both hold.
				return NeibourType.NeibourHorizontal;
			}
			//是否有垂直关系
			if (((rect1.Top < rect2.Top) && (rect1.Bottom < rect2.Top))
				|| ((rect1.Top > rect2.Bottom) && (rect1.Bottom > rect2.Bottom)))
			{
				return NeibourType.NeibourVertical;
			}
			return NeibourType.NeibourNone;
		}

		/// <summary>
		/// 获取两个对象间引导线的位置
		/// </summary>
		/// <param name="type">两个对象间的关系</param>
		/// <param name="rect1">指定的绘图对象（URectangle/UEllipse）</param>
		/// <param name="rect2">指定的绘图对象（URectangle/UEllipse）</param>
		/// <returns>引导线的位置</returns>
		public int GetNeibourMiddleLine(NeibourType type, Rectangle rect1, Rectangle rect2)
		{
			switch (type)
			{
				case NeibourType.NeibourHorizontal:
					//horizontal direction
					if ((rect1.Left < rect2.Left) && (rect1.Right < rect2.Left))
					{ //in left
						// This is the midpoint of the gap, truncated by integer division: Right 10
						// and Left 21 give 10 + 11/2 = 15.
						return rect1.Right + (rect2.Left - rect1.Right) / 2;
					}
					else if ((rect1.Left > rect2.Right) && (rect1.Right > rect2.Right))
					{ //in right
						return rect2.Right + (rect1.Left - rect2.Right) / 2;
					}
					break;
				case NeibourType.NeibourVertical:
					//vertical direction
					if ((rect1.Top < rect2.Top) && (rect1.Bottom < rect2.Top))
					{ //in top
						return rect1.Bottom + (rect2.Top - rect1.Bottom) / 2;
					}
					else if ((rect1.Top > rect2.Bottom) && (rect1.Bottom > rect2.Bottom))
					{ //in bottom
						return rect2.Bottom + (rect1.Top - rect2.Bottom) / 2;
					}
					break;
			}
			// Any other type, or rectangles not separated in the stated direction, falls through
			// to 0.
			return 0;
		}
	}
}
