namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    using System;

    /// <summary>
    /// Compares the contents of a n array to that of another array, regardless of what array implementation is used
    /// </summary>
    internal class ArrayComparer : IComparable
    {
        /// <summary>
        /// Compares the elements of the two arrays with each other.
        /// </summary>
        /// <param name="obj">The right hand side of the comparison</param>
        /// <returns>Less than zero if this structure is considered less than the other, zero if it's considered equal to the other, and more than zero if it is considered more than the other</returns>
        public int CompareTo(object obj)
        {
            int result = -1;

            ArrayComparer rightHandSide = obj as ArrayComparer;
            Array rightHandSideArray = null;

            if (rightHandSide != null)
            {
                rightHandSideArray = rightHandSide.Array;
            }
            else
            {
                rightHandSideArray = obj as Array;
            }

            if (rightHandSideArray != null)
            {
                if (this.Array.Rank == rightHandSideArray.Rank)
                {
                    if (this.Array.Length == rightHandSideArray.Length)
                    {
                        for (int i = 0; i < this.Array.Length; ++i)
                        {
                            object left = this.Array.GetValue(i), right = rightHandSideArray.GetValue(i);
                            // Whole numbers of two widths (a parent's children given as byte and as ushort pairs,
                            // looked up with bytes) compare by value.
                            result = left.GetType() != right.GetType() && !(left is Array) && !(right is Array)
                                ? Convert.ToInt64(left).CompareTo(Convert.ToInt64(right))
                                : ((IComparable)left).CompareTo(right);
                            if (result != 0)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        int l = rightHandSideArray.Length;
                        result = l.CompareTo(this.Array.Length);
                    }
                }
                else
                {
                    int r = rightHandSideArray.Rank;
                    result = r.CompareTo(this.Array.Rank);
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayComparer"/> class with the specified array.
        /// </summary>
        /// <param name="theArray">The array to compare to others, given at comparison time.</param>
        public ArrayComparer(Array theArray)
        {
            this.Array = theArray;
        }

        /// <summary>
        /// Gets the array this comparer is operating on
        /// </summary>
        public Array Array { get; private set; }
    }
}
