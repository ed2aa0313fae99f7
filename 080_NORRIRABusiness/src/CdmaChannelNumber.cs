namespace NORRIRA.Business
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// Represents Cdma channel number value.
    /// </summary>
    [Serializable]
    public partial class CdmaChannelNumber : BusinessEntity<CdmaChannelNumber>, ICloneable<CdmaChannelNumber>
    {
        private const short MinChannelNumber = 0;

        private const short MaxChannelNumber = 32767;

        private readonly Int16? m_channelNumber;
        
        private static readonly CdmaChannelNumber InvalidCdmaChannelNumberObject = new CdmaChannelNumber();

        /// <summary>
        /// Clones this <see cref="CdmaChannelNumber"/> business object.
        /// </summary>
        /// <returns>A clone of this <see cref="CdmaChannelNumber"/> business object.</returns>
        public CdmaChannelNumber Clone()
        {
            return new CdmaChannelNumber(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaChannelNumber"/> class.
        /// </summary>
        /// <param name="channelNumber">The Cdma channel number.</param>
        public CdmaChannelNumber(Int16 channelNumber)
        {
            if (IsWithinRange(channelNumber))
            {
                m_channelNumber = channelNumber;
            }
        }

        /// <summary>
        /// Returns the Cdma channel number value or null if has no value.
        /// </summary>
        /// <returns> The Cdma channel valuenumber value or null if has no value.</returns>
        public Int16? ToInt16()
        {
            return m_channelNumber;
        }

        /// <summary>
        /// Gets the Cdma channel number value.
        /// </summary>
        [Browsable(false)]
        public Int16? Value
        {
            get
            {
                return m_channelNumber;
            }
        }

        public bool IsValid
        {
            get 
            { 
                return m_channelNumber.HasValue;
            }
        }

        public static CdmaChannelNumber MinValue
        {
            get { return new CdmaChannelNumber(MinChannelNumber); }
        }

        public static CdmaChannelNumber MaxValue
        {
            get { return new CdmaChannelNumber(MaxChannelNumber); }
        }

        public static CdmaChannelNumber InvalidValue
        {
            get
            {
                return InvalidCdmaChannelNumberObject;
            }
        }

        public static bool IsNotNullAndIsValid(CdmaChannelNumber channelNumber)
        {
            if (channelNumber == null)
            {
                return false;
            }
            return channelNumber.IsValid;
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in 
        /// hashing algorithms and data structures like a hash table. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override Int32 GetHashCode()
        {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Converts the value of this <see cref="CdmaChannelNumber"/> instance 
        /// to its equivalent <see cref="String"/> representation.
        /// </summary>
        /// <returns>The string representation of the value of this instance.</returns>
        public override String ToString()
        {
            return IsValid ? (m_channelNumber.Value.ToString(CultureInfo.InvariantCulture)) : String.Empty;
        }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates 
        /// whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared.  
        /// The return value has these meanings: Value Meaning Less than zero This instance is less than obj. 
        /// Zero This instance is equal to obj. Greater than zero This instance is greater than obj.
        /// </returns>
        protected override Int32 OnCompareTo(CdmaChannelNumber other)
        {
            if (other == null)
            {
                return +1;
            }
            return (m_channelNumber == null) ? ((other.m_channelNumber == null) ? 0 : -1) :
                (other.m_channelNumber == null) ? +1 : m_channelNumber.Value.CompareTo(other.m_channelNumber.Value);
        }

        /// <summary>
        /// Creates new instance of the <see cref="CdmaChannelNumber"/> object using the 
        /// specified <paramref name="source"/> object.
        /// </summary>
        /// <param name="source">A <see cref="CdmaChannelNumber"/> object that is used as the 
        /// specifiation for the new <see cref="CdmaChannelNumber"/> object.</param>
        private CdmaChannelNumber(CdmaChannelNumber source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_channelNumber = source.m_channelNumber;
        }

        private static Boolean IsWithinRange(Int32 ci)
        {
            return ci >= MinChannelNumber && ci <= MaxChannelNumber;
        }
    }
}
