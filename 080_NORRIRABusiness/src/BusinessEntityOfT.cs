using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Base class of all entities in the business domain.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public abstract class BusinessEntity<T> : BusinessEntity, IEquatable<T>, IComparable<T>
        where T : class
    {
        #region IEquatable<BusinessEntity<T>>

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// true if the current object is equal to the other parameter; otherwise, false.
        /// </returns>
        public bool Equals(T other)
        {
            return CompareTo(other) == 0;
        }

        #endregion

        #region IComparable

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates
        /// whether the current instance precedes, follows, or occurs in the same position in the sort
        /// order as the other object.
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and value.
        /// </returns>
        public virtual int CompareTo(T other)
        {
            if (ReferenceEquals(this, other))
            {
                return 0;
            }

            if (other == null)
            {
                return 1;
            }

            return OnCompareTo(other);
        }

        /// <summary>
        /// Compares this instance with the specified object and returns an indication of their relative values. 
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and of value.
        /// </returns>
        /// <exception cref="ArgumentException">obj is not the same type as this instance.</exception>
        public override int CompareTo(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return 0;
            }

            if (obj == null)
            {
                return 1;
            }

            T other = obj as T;
            if (other != null)
            {
                return CompareTo(other);
            }

            throw new ArgumentException(
                String.Format(CultureInfo.InvariantCulture,
                    "The object must be of type {0}, this instance is the type {1}.",
                    GetType(),
                    obj.GetType()));
        }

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
            return (obj as BusinessEntity<T> == null) ? false : CompareTo(obj) == 0;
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

        #region BinaryOperators

        /// <summary>
        /// Indicates whether the left instance is equal to the right instances.
        /// </summary>
        /// <param name="first">The left instance.</param>
        /// <param name="second">The right instance.</param>
        /// <returns>
        /// true if the two instances are equal; otherwise, false.
        /// </returns>
        public static bool operator ==(BusinessEntity<T> first, BusinessEntity<T> second)
        {
            if (ReferenceEquals(first, null))
            {
                return ReferenceEquals(second, null);
            }

            return first.Equals(second);
        }

        /// <summary>
        /// Indicates whether the left instance is not equal to the right instances.
        /// </summary>
        /// <param name="first">The left instance.</param>
        /// <param name="second">The right instance.</param>
        /// <returns>
        /// true if the two instances are not equal; otherwise, false.
        /// </returns>
        public static bool operator !=(BusinessEntity<T> first, BusinessEntity<T> second)
        {
            return !(first == second);
        }

        /// <summary>
        /// Indicates whether the left instance is less than the right instances.
        /// </summary>
        /// <param name="first">The left instance.</param>
        /// <param name="second">The right instance.</param>
        /// <returns>
        /// true if the left instance is less than the right instance; otherwise, false.
        /// </returns>
        public static bool operator <(BusinessEntity<T> first, BusinessEntity<T> second)
        {
            if (ReferenceEquals(first, null))
            {
                return !ReferenceEquals(second, null);
            }

            return first.CompareTo(second) < 0;
        }

        /// <summary>
        /// Indicates whether the left instance is less than or equal to the right instances.
        /// </summary>
        /// <param name="first">The left instance.</param>
        /// <param name="second">The right instance.</param>
        /// <returns>
        /// true if the left instance is less than or equal to the right instance; otherwise, false.
        /// </returns>
        public static bool operator <=(BusinessEntity<T> first, BusinessEntity<T> second)
        {
            return !(first > second);
        }

        /// <summary>
        /// Indicates whether the left instance is greater than the right instances.
        /// </summary>
        /// <param name="first">The left instance.</param>
        /// <param name="second">The right instance.</param>
        /// <returns>
        /// true if the left instance is greater than the right instance; otherwise, false.
        /// </returns>
        public static bool operator >(BusinessEntity<T> first, BusinessEntity<T> second)
        {
            if (first == null)
            {
                return false;
            }

            return first.CompareTo(second) > 0;
        }

        /// <summary>
        /// Indicates whether the left instance is greater than or equal to the right instances.
        /// </summary>
        /// <param name="first">The left instance.</param>
        /// <param name="second">The right instance.</param>
        /// <returns>
        /// true if the left instance is greater than or equal to the right instance; otherwise, false.
        /// </returns>
        public static bool operator >=(BusinessEntity<T> first, BusinessEntity<T> second)
        {
            return !(first < second);
        }

        #endregion

        #region Protected

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates
        /// whether the current instance precedes, follows, or occurs in the same position in the sort
        /// order as the other object. Null and self comparissions are already handled when
        /// this method is invoked.
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <returns>
        /// A signed number indicating the relative values of this instance and value.
        /// </returns>
        protected abstract int OnCompareTo(T other);

        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessEntity&lt;T&gt;"/> class.
        /// </summary>
        protected BusinessEntity()
        {
        }

        #endregion
    }
}
