using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Encapsulates all data related to AMR Codecs
    /// </summary>
    [Serializable]
    public class AmrCodec : BusinessEntity<AmrCodec>, ICloneable<AmrCodec>
    {
        #region Static constants and members

        /// <summary>
        /// The format to be used when converting in and out of a string.
        /// </summary>
        private const String UsageInPercentFormat = "{0:##0.00}";

        #endregion

        #region ICloneable<AmrCodec>

        /// <summary>
        /// Creates a shallow copy of this instance.
        /// </summary>
        /// <returns>
        /// A shallow copy of this instance.
        /// </returns>
        public AmrCodec Clone()
        {
            return new AmrCodec(this);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AmrCodec"/> class.
        /// </summary>
        public AmrCodec()
            : this(AmrCodecValue.UnknownCodec)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmrCodec"/> class.
        /// </summary>
        /// <param name="codec">The field codec.</param>
        public AmrCodec(AmrCodecValue codec)
        {
            Value = codec;
            UsageInPercent = 0.0;
            UsageNumberOfFrames = 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmrCodec"/> class.
        /// </summary>
        /// <param name="amrCodec">The field AmrCodec.</param>
        public AmrCodec(AmrCodec amrCodec)
        {
            Value = amrCodec.Value;
            UsageInPercent = amrCodec.UsageInPercent;
            UsageNumberOfFrames = amrCodec.UsageNumberOfFrames;
        }

        #endregion

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer.
        /// </returns>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        #region Properties

        /// <summary>
        /// Gets the value
        /// </summary>
        /// <value>The codec.</value>
        public AmrCodecValue Value
        {
            get { return codec; }
            private set { codec = value; }
        }
        private AmrCodecValue codec;

        /// <summary>
        /// Gets or sets the usage in percent.
        /// </summary>
        /// <value>The usage in percent.</value>
        public Double UsageInPercent
        {
            get { return usageInPercent; }
            set { usageInPercent = value; }
        }
        private Double usageInPercent;

        /// <summary>
        /// Gets or sets the usage in number of frames.
        /// </summary>
        /// <value>The usage number of frames.</value>
        public Int32 UsageNumberOfFrames
        {
            get { return usageNumberOfFrames; }
            set { usageNumberOfFrames = value; }
        }
        private Int32 usageNumberOfFrames;

        #endregion

        /// <summary>
        /// Retrieves a string representation of this instance given a unit
        /// </summary>
        /// <param name="unit">The unit to use for the conversion.</param>
        /// <returns>
        /// A string representation of this instance.
        /// </returns>
        public string ToString(Unit unit)
        {
            String s = String.Empty;

            switch (unit)
            {
                case Unit.Percentage:
                    s = String.Format(CultureInfo.InvariantCulture, UsageInPercentFormat, UsageInPercent);
                    break;
            }

            return s;
        }

        #region Comparision of AmrCodec instances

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
        protected override Int32 OnCompareTo(AmrCodec other)
        {
            if (other == null)
            {
                return 1;
            }

            return Value.CompareTo(other.Value);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Retrieves a minimum valid instance of this class.
        /// </summary>
        /// <value>An instance with a valid minimum range.</value>
        public static AmrCodec MinValue
        {
            get
            {
                return new AmrCodec()
                {
                    UsageInPercent = 0.0
                };
            }
        }

        /// <summary>
        /// Retrieves a maximum valid instance of this class.
        /// </summary>
        /// <value>An instance with a valid maximum range.</value>
        public static AmrCodec MaxValue
        {
            get
            {
                return new AmrCodec()
                {
                    UsageInPercent = 100.0
                };
            }
        }

        #endregion
    }
}
