using System;
using System.Globalization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a standard mobile network code.
    /// </summary>
    [Serializable]
    public sealed class MobileNetworkCode : BusinessEntity<MobileNetworkCode>, NORRIRA.DataModel.ICloneable<MobileNetworkCode>
    {
        // ----------------------------------------------------------------------
        // Constants

        private const int MinCode = 0;
        private const int MaxCode = 999;

        // ----------------------------------------------------------------------
        // Fields

        private readonly Int16? m_mnc;

        private static readonly MobileNetworkCode InvalidMobileNetworkCodeObject;

        // ----------------------------------------------------------------------
        // Methods

        /// <summary>
        /// Returns a clone of this instance.
        /// </summary>
        /// <returns>
        /// A clone of the object on which this method is being called.
        /// </returns>
        public MobileNetworkCode Clone()
        {
            return new MobileNetworkCode(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MobileNetworkCode"/> class, setting initial property values.
        /// A value outside the range 0-999 gives an invalid mobile network code.
        /// </summary>
        /// <param name="mnc">The mobile network code.</param>
        public MobileNetworkCode(int mnc)
        {
            if (IsWithinRange(mnc))
            {
                m_mnc = (short)mnc;
            }
        }

        /// <summary>
        /// Converts a mobile network code to an 16-bit integer.
        /// </summary>
        /// <returns>
        /// A 16-bit integer.
        /// </returns>
        public Int16? ToInt16()
        {
            return m_mnc;
        }

        /// <summary>
        /// Gets whether the content of the mobile network code is valid.
        /// </summary>
        public bool IsValid
        {
            get { return m_mnc.HasValue; }
        }

        /// <summary>
        /// A MobileNetworkCode containing the minimum value for a mobile network code.
        /// </summary>
        public static MobileNetworkCode MinValue
        {
            get
            {
                return new MobileNetworkCode(MinCode);
            }
        }

        /// <summary>
        /// A MobileNetworkCode containing the maximum value for a mobile network code.
        /// </summary>
        public static MobileNetworkCode MaxValue
        {
            get
            {
                return new MobileNetworkCode(MaxCode);
            }
        }

        /// <summary>
        /// A MobileNetworkCode containing invalid content.
        /// </summary>
        public static MobileNetworkCode InvalidValue
        {
            get
            {
                return InvalidMobileNetworkCodeObject;
            }
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        public override int GetHashCode()
        {
            return m_mnc.GetHashCode();
        }

        /// <summary>
        /// Returns a string with two digits representing the MNC value.
        /// </summary>
        public string ToStringWithTwoDigits()
        {
            if (!IsValid)
            { 
                return string.Empty;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0:00}", m_mnc.Value);
        }

        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> containing a string representation of this object.
        /// </returns>
        public override string ToString()
        {
            if (!IsValid)
            {
                return string.Empty;
            }
            return m_mnc.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Compares the current mobile network code with another mobile network code and returns an integer that 
        /// indicates whether the current mobile network code precedes, follows, or occurs in the same position in the
        /// sort order as the other mobile network code. When this method is called the comparison will always be against a 
        /// non-null valid instance. The <see cref="object.Equals(object)">Equals</see> method will ensure this.
        /// </summary>
        /// <param name="other">The mobile network code to compare with the current mobile network code.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the mobile network codes being compared.
        /// </returns>
        protected override int OnCompareTo(MobileNetworkCode other)
        {
            if (other == null)
            {
                return 1;
            }

            if (m_mnc == null && other.m_mnc == null)
            {
                return 0;
            }

            if (m_mnc == null && other.m_mnc != null)
            {
                return -1;
            }

            if (m_mnc != null && other.m_mnc == null)
            {
                return 1;
            }

            return m_mnc.Value.CompareTo(other.m_mnc.Value);
        }

        // ----------------------------------------------------------------------
        // Constructors

        private MobileNetworkCode()
        {
        }

        // ----------------------------------------------------------------------
        // Methods

        private MobileNetworkCode(MobileNetworkCode source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            m_mnc = source.m_mnc;
        }

        private static bool IsWithinRange(int mnc)
        {
            if (mnc < 0)
            {
                return false;
            }

            return mnc <= MaxCode;
        }

        static MobileNetworkCode()
        {
            InvalidMobileNetworkCodeObject = new MobileNetworkCode();
        }
    }
}
