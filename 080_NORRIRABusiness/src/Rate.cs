using System;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// The Rate type represents the rate of the data transfer, in the unit of bits/sec.
    /// </summary>
    [Surrogate(typeof(RateSurrogate))]
    [Serializable]
    public sealed class Rate : DataRate,
        ICloneable<Rate>,
        IEquatable<Rate>,
        IComparable<Rate>
    {
        #region Instance fields

        static readonly Rate InvalidRateObject;

        #endregion

        #region IEquatable & IComparable Members

        /// <summary>
        /// Determines whether the specified <see cref="Rate"/> are equal.
        /// </summary>
        /// <param name="other">The other <see cref="Rate"/> one to compare to.</param>
        /// <returns>Whether they are equal</returns>
        public bool Equals(Rate other)
        {
            return (CompareTo(other) == 0);
        }

        /// <summary>
        /// Compare this object to another one.
        /// </summary>
        /// <param name="other">The object to compare to.</param>
        /// <returns>
        /// Zero if the objects are equal.
        /// Less than zero if this object is located before the other one in the sort order.
        /// Larger than zero if this object is located after the other one in the sort order.
        /// </returns>
        public int CompareTo(Rate other)
        {
            if (ReferenceEquals(this, other))
            {
                return 0;
            }
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            return OnCompareTo(other);
        }

        #endregion //#region IEquatable & IComparable Members

        #region ICloneable Members

        /// <summary>
        /// Return a cloned <see cref="Rate"/> object that is a content copy of the current instance.
        /// The cloned object will not have 'IsDirty' property checked.
        /// </summary>
        /// <returns>A cloned <see cref="Rate"/> object that is a content copy of the current instance.</returns>
        public Rate Clone()
        {
            return new Rate(this.BitPerSecond, Unit.bit_per_sec);
        }

        #endregion

        #region Rate Constructors

        /// <summary>
        /// Instantiates a new instance of the <see cref="Rate"/> class with specified file size and time span.
        /// </summary>
        /// <param name="fileSize">The file size.</param>
        /// <param name="timeSpan">The time span.</param>
        public Rate(FileSize fileSize, TimeSpan timeSpan)
            : base(fileSize, timeSpan)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Rate"/> class.
        /// </summary>
        /// <param name="fileSize">The file size.</param>
        /// <param name="duration">The duration.</param>
        public Rate(FileSize fileSize, Duration duration)
            : base(fileSize, duration)
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="Rate"/> class using double value and unit enumeration.
        /// </summary>
        /// <param name="value">The value of the rate.</param>
        /// <param name="unit">The unit of the rate.</param>
        public Rate(double value, Unit unit)
            : base(value, unit)
        {
        }

        static Rate()
        {
            InvalidRateObject = new Rate();
        }

        #endregion //#region Rate Constructors

        #region Rate Properties

        /// <summary>
        /// Gets zero as min rate value.
        /// </summary>
        public static new Rate MinValue
        {
            get
            {
                return new Rate(0, Unit.bit_per_sec);
            }
        }

        /// <summary>
        /// Gets max rate value.
        /// This is theoretical max value if 350mbit/s for HSPA+.
        /// </summary>
        public static new Rate MaxValue
        {
            get
            {
                return new Rate(350, Unit.Mbit_per_sec);
            }
        }

        /// <summary>
        /// Gets an invalid rate value.
        /// </summary>
        public static Rate InvalidValue
        {
            get
            {
                return InvalidRateObject;
            }
        }

        /// <summary>
        /// Default Constructor.
        /// </summary>
        private Rate()
        {
        }
        #endregion //#region Rate Properties
    }
}
