using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// CompareHelper containing helper routines for value comparison.
    /// </summary>
    public static class CompareHelper
    {
        /// <summary>
        /// CompareObject method compares two objects using ICompareTo approach
        /// </summary>
        /// <typeparam name="T">Generic type T</typeparam>
        /// <param name="thisOne">Instance of type T</param>
        /// <param name="other">Instance of type T</param>
        /// <returns>int</returns>
        public static int CompareObject<T>(T thisOne, T other) where T : IComparable<T>
        {
            int rtnValue = 0;

            if (thisOne != null)
            {
                rtnValue += thisOne.CompareTo(other);
            }
            else
            {
                if (other != null)
                {
                    rtnValue = -1;
                }
            }

            return rtnValue;
        }

        /// <summary>
        /// CompareNullable method compares two nullable types using ICompareTo approach
        /// </summary>
        /// <typeparam name="T">Generic type T</typeparam>
        /// <param name="thisOne">Nullable instance of type T</param>
        /// <param name="other">Nullable instance of type T</param>
        /// <returns>int</returns>
        public static int CompareNullable<T>(this Nullable<T> thisOne, Nullable<T> other) where T : struct
        {
            int rtnValue = 0;

            if (thisOne.HasValue && !other.HasValue)
            {
                rtnValue = 1;
            }
            else if (!thisOne.HasValue && other.HasValue)
            {
                rtnValue = -1;
            }
            else if (!thisOne.HasValue && !other.HasValue)
            {
                rtnValue = 0;
            }
            else
            {
                rtnValue = Comparer<T>.Default.Compare(thisOne.Value, other.Value);
            }

            return rtnValue;
        }

        /// <summary>
        /// Compares the values with wrap around.
        /// </summary>
        /// <param name="first">First value.</param>
        /// <param name="second">Second value.</param>
        /// <param name="upperBound">The upper bound.</param>
        /// <returns>
        /// a positive number if first is greater than second,
        /// 0 if the values are equal and
        /// a negative number if first is smaller than second.
        /// </returns>
        public static int CompareValuesWithWrapAround(long first, long second, long upperBound)
        {
            long firstWithinLimit = first % upperBound;
            long secondWithinLimit = second % upperBound;

            long minValue = Math.Min(firstWithinLimit, secondWithinLimit);

            long newFirstValue = (firstWithinLimit - minValue + (upperBound / 2)) % upperBound;
            long newSecondValue = (secondWithinLimit - minValue + (upperBound / 2)) % upperBound;

            return newFirstValue.CompareTo(newSecondValue);
        }
    }
}
