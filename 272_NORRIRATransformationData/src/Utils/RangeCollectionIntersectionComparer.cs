namespace NORRIRA.Transformation.Data.Utils
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Custom comparer that's used to determine whether a given tuple is covered by another tuple.
    /// </summary>
    internal class RangeCollectionIntersectionComparer : Comparer<Tuple<uint, uint>>
    {
        /// <summary>
        /// Returns -1 if 'x' lies entirely below 'y' (or if either is null).
        /// Returns 1 if 'x' lies entirely above 'y'.
        /// Returns 0 if 'x' overlaps y.
        /// </summary>
        /// <param name="x">First object that will be compared.</param>
        /// <param name="y">Second object that will be compared.</param>
        /// <returns>int that indicates range coverage</returns>
        public override int Compare(Tuple<uint, uint> x, Tuple<uint, uint> y)
        {
            // A null on either side sorts as below, so it never matches a range.
            if (x == null || y == null)
            {
                return -1;
            }

            // Both bounds are inclusive, so ranges that only touch at an end, such as 1 to 5 and 5
            // to 9, overlap. A reversed range is never treated as lying below.
            if (x.Item1 <= x.Item2 && x.Item2 < y.Item1)
            {
                return -1;
            }

            if (y.Item1 <= y.Item2 && x.Item1 > y.Item2)
            {
                return 1;
            }

            // The ranges overlap.
            return 0;
        }
    }
}
