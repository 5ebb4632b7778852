/*
 * Provides static tests of an integer against a range and of one range against another.
 */
namespace ERConstructor.Geometry
{
    /// <summary>
    /// Min and max Exclusive
    /// </summary>
    public static class Range
    {
        public static bool InRange(int value, int rangeStart, int rangeEnd)
        {
            // Ends may come in either order: InRange(5, 10, 0) is true.
            if (rangeStart > rangeEnd)
            {
                int a = rangeEnd;
                rangeEnd = rangeStart;
                rangeStart = a;
            }
            return (value > rangeStart && value < rangeEnd);
        }

        /// <summary>
        /// Checks only the first range's ends, so (0,10) against (2,8) gives false.
        /// </summary>
        public static bool IsRangeIncludes(int range1Start, int range1End, int range2Start, int range2End)
        {
            return InRange(range1Start, range2Start, range2End) || InRange(range1End, range2Start, range2End);
        }

    }
}
