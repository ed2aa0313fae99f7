namespace NORRIRA.Decoder.Framework
{
    using System;

    /// <summary>
    /// The base class of the <see cref="IDecoderHistoricalValue"/>.
    /// </summary>
    /// <seealso cref="IDecoderHistoricalValue" />
    /// <seealso cref="IEquatable{T}" />
    public abstract class DecoderHistoricalValueBase : IDecoderHistoricalValue, IEquatable<IDecoderHistoricalValue>
    {
        /// <summary>
        /// The indicator for current value being a copy of a global.
        /// </summary>
        private bool isCopy;

        /// <summary>
        /// Gets the current value container.
        /// </summary>
        /// <value>
        /// The current value container.
        /// </value>
        public abstract IDecoderHistoricalValueContainer CurrentValueContainer
        {
            get;
        }

        /// <summary>
        /// Makes this instance unique.
        /// </summary>
        protected abstract void MakeUnique();

        /// <summary>
        /// Called when this value is updated.
        /// </summary>
        protected void OnUpdate()
        {
            if (!this.IsCopy)
            {
                this.MakeUnique();
                this.IsCopy = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a copy of a global value.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a copy of a global value; otherwise, <c>false</c>.
        /// </value>
        protected bool IsCopy
        {
            get
            {
                return this.isCopy;
            }
            private set
            {
                this.isCopy = value;
            }
        }

        /// <summary>
        /// Equals comparing on base of contained values.
        /// </summary>
        /// <param name="other">The historical value to compare with.</param>
        /// <returns>
        /// <c>true</c> if containing same value, otherwise <c>false</c>.
        /// </returns>
        public bool Equals(IDecoderHistoricalValue other)
        {
            return other != null && other.CurrentValueContainer.Equals(this.CurrentValueContainer);
        }
    }
}
