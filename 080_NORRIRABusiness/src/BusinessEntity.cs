using System;

namespace NORRIRA.Business
{
    /// <summary>
    /// Base class of all entities in the business domain.
    /// </summary>
    [Serializable]
    public abstract class BusinessEntity : IComparable
    {
        #region IComparable

        /// <summary>
        /// Compares this instance with the specified object and returns an indication of their relative values. 
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and of value.
        /// </returns>
        public abstract int CompareTo(object obj);

        #endregion

        #region Equality

        /// <summary>
        /// Returns a value indicating whether this instance is equal to a specified object.
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>
        /// true if the two instances are equal; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            try
            {
                return CompareTo(obj) == 0;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        #endregion

        #region GetHashCode

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer.
        /// </returns>
        public abstract override Int32 GetHashCode();

        #endregion

        #region Protected

        /// <summary>
        /// Chains the comparison.
        /// </summary>
        /// <param name="comparators">The comparators.</param>
        /// <remarks>
        ///     The comparators are evaluated lazily; evaluation stops at the
        ///     first comparator that returns a non-zero result.
        /// </remarks>
        protected static Int32 ChainedCompareTo(params Func<Int32>[] comparators)
        {
            Int32 result = 0;
            foreach (Func<Int32> comparator in comparators)
            {
                result = comparator();
                if (result != 0)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessEntity"/> class.
        /// </summary>
        protected BusinessEntity()
        {
        }

        #endregion
    }
}
