namespace NORRIRA.Refinement.Utility
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    /// <summary>
    /// Class with a value of type T and a string representation of that value
    /// </summary>
    /// <typeparam name="T">Type of value</typeparam>
    [Serializable]
    public sealed class ValueAndString<T> : BusinessEntity<ValueAndString<T>>, ICloneable<ValueAndString<T>> where T : struct, IComparable<T>
    {
        #region Fields

        private readonly string textForValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an invalid instance of the <see cref="ValueAndString{T}"/> class.
        /// </summary>
        public ValueAndString()
        {
            this.Value = null;
            this.textForValue = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueAndString&lt;T&gt;"/> class.
        /// This is the copy constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public ValueAndString(ValueAndString<T> source)
        {
            if(source != null)
            {
                this.Value = source.Value;
                this.textForValue = source.textForValue;
            }
            else
            {
                throw new ArgumentNullException(@"source");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueAndString{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="textForValue">The text for value.</param>
        public ValueAndString(T value, string textForValue)
        {
            this.Value = value;
            this.textForValue = textForValue;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public T? Value { get; private set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>
        /// A new <see cref="ValueAndString&lt;T&gt;"/>.
        /// </returns>
        public ValueAndString<T> Clone()
        {
            return new ValueAndString<T>(this);
        }

        /// <summary>
        /// Gets an invalid entity that has a value and a string set to <see langword="null"/>.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes", Justification = "Reviewed. Suppression is OK here.")]
        public static ValueAndString<T> InvalidValue
        {
            get { return new ValueAndString<T>(); }
        }

        /// <summary>
        /// Determines whether this instance has a value.
        /// </summary>
        /// <returns>
        /// Boolean indicating whether this instance has a value.
        /// </returns>
        public bool IsValid()
        {
            return this.Value != null;
        }

        /// <summary>
        /// Returns a hash value for this instance
        /// </summary>
        /// <returns>
        /// A hash value that is not guaranteed to be where a system
        /// requires otherwise.
        /// </returns>
        public override int GetHashCode()
        {
            return this.Value.GetHashCode() ^ this.textForValue.GetHashCode();

            // Value type XOR reference type is OK for this case and does not need other forms
            // of error protection code.
        }

        /// <summary>
        /// Returns a string representing this instance.
        /// </summary>
        /// <returns>
        /// A string representing this instance.
        /// </returns>
        public override string ToString()
        {
            return this.textForValue;
        }

        #endregion

        #region Methods

        /// <summary>
        /// When overriden compares this instance and <paramref name="other"/>.
        /// </summary>
        /// <param name="other">The other entity to compare to.</param>
        /// <returns>
        /// Zero if this instance equals <paramref name="other"/>,
        /// less than zero if this instance is less than <paramref name="other"/>,
        /// otherwise greater than zero.
        /// </returns>
        protected override int OnCompareTo(ValueAndString<T> other)
        {
            int result;
#pragma warning disable 66
            if(this.Value == null && other.Value == null)
#pragma warning restore 66
            {
                result = 0;
            }
#pragma warning disable 66
            else if(this.Value == null)
#pragma warning restore 66
            {
                result = -1;
            }
#pragma warning disable 66
            else if(other.Value == null)
#pragma warning restore 66
            {
                result = 1;
            }
            else
            {
                result = this.Value.Value.CompareTo(other.Value.Value);
            }

            if(result == 0)
            {
                result = string.Compare(this.textForValue, other.textForValue, StringComparison.Ordinal);
            }
            return result;
        }

        #endregion
    }
}
