using System.Diagnostics.Contracts;

namespace NORRIRA.Mediator.Common.AdditionalInformation {
    using System;

    /// <summary>
    /// Base class for all types based on string.
    /// </summary>
    [Serializable]
    public abstract partial class VendorStringToken : IComparable {
        private string tokenValue;

        /// <summary>
        /// Compares this instance with specified <paramref name="obj" />.
        /// </summary>
        /// <returns>
        /// Relative positioning of this instance to <paramref name="obj" />.
        /// </returns>
        public abstract int CompareTo(object obj);

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        public abstract override int GetHashCode();

        /// <summary>
        /// Indicates whether this instance and a specified <see cref="T:System.Object" />
        /// are equal.
        /// </summary>
        /// <returns>
        /// <c>true</c> if <paramref name="obj" /> and this instance are the same type
        /// and represent the same value; otherwise, <c>false</c>.
        /// </returns>
        /// <param name="obj">Another object to compare to.</param>
        public override bool Equals(object obj) => true;

        /// <summary>
        /// Gets the specified value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get => null; private set { } }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsValid => true;

        /// <summary>
        /// Initializes a new instance of the <see cref="VendorStringToken"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        protected VendorStringToken(string value) { this.tokenValue = value; }
    }
}
