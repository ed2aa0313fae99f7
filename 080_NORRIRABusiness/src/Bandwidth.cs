namespace NORRIRA.Business
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Core.Serialization;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Class representing the bandwidth value.
    /// </summary>
    [SurrogateAttribute(typeof(BandwidthSurrogate))]
    [Serializable]
    public sealed class Bandwidth : DataRate, ICloneable<Bandwidth>, IEquatable<Bandwidth>, IComparable<Bandwidth>
    {
        private static readonly Bandwidth InvalidBandwidthObject;

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with the current object. </param>
        public bool Equals(Bandwidth other)
        {
            return CompareTo(other) == 0;
        }

        /// <summary>
        /// Provides compare functionality to determine if an instance of this type is greater then, less than or equal to another of the same type.
        /// </summary>
        /// <returns>-1 for less than, 0 for equal and 1 for greater then.</returns>
        /// <param name="other">The instance of this type to compare with.</param>
        public int CompareTo(Bandwidth other)
        {
            if (ReferenceEquals(this, other))
            {
                return 0;
            }

            if (other == null)
            {
                return 1;
            }

            return this.OnCompareTo(other);
        }

        /// <summary>
        /// Clone this instance to return a copy of this instance.
        /// </summary>
        /// <returns>Copy of this instance.</returns>
        public Bandwidth Clone()
        {
            return new Bandwidth(this.BitPerSecond, Unit.BitPerSecond);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Bandwidth"/> class.
        /// </summary>
        /// <param name="fileSize">The file size.</param>
        /// <param name="timeSpan">The time span.</param>
        public Bandwidth(FileSize fileSize, TimeSpan timeSpan)
            : base(fileSize, timeSpan)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Bandwidth"/> class.
        /// </summary>
        /// <param name="fileSize">The file size.</param>
        /// <param name="duration">The time span.</param>
        public Bandwidth(FileSize fileSize, Duration duration)
            : base(fileSize, duration)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Bandwidth"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        public Bandwidth(double value, Unit unit) 
            : base(value, unit)
        {
        }

        /// <summary>
        /// Gets the min value.
        /// </summary>
        /// <value>The min value.</value>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Cannot rename. Already in use and matches Pascal naming rules")]
        public static Bandwidth MinValue
        {
            get
            {
                return new Bandwidth(0, NORRIRA.DataModel.Unit.BitPerSecond);
            }
        }

        /// <summary>
        /// Gets the max value.
        /// </summary>
        /// <value>The max value.</value>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Cannot rename. Already in use and matches Pascal naming rules")]
        public static Bandwidth MaxValue
        {
            get
            {
                return new Bandwidth(350, Unit.KiloBitPerSecond);
            }
        }

        /// <summary>
        /// Singleton instance representing an invalid value. Comparing against this instance will always result in inequality. Only use this object for comparison with ==
        /// </summary>
        /// <value>The invalid value instance.</value>
        public static Bandwidth InvalidValue
        {
            get
            {
                return InvalidBandwidthObject;
            }
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="Bandwidth"/> class from being created.
        /// </summary>
        private Bandwidth()
        {
        }

        /// <summary>
        /// Privates the static constructor of the <see cref="Bandwidth"/> class.
        /// </summary>
        static Bandwidth()
        {
            InvalidBandwidthObject = new Bandwidth();
        }
    }
}
