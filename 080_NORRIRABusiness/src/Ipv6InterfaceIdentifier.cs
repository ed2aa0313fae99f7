using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// The <see cref="Ipv6InterfaceIdentifier"/> is a business type used to represent the interface identifier as last 64-bits of an Ipv6 address.
    /// </summary>
    [CLSCompliant(false)]
    public class Ipv6InterfaceIdentifier : BusinessEntity<Ipv6InterfaceIdentifier>, ICloneable<Ipv6InterfaceIdentifier>
    {
        private const ulong InvalidRawData = 0xffffffffffffffffL;
        private readonly ulong rawData;

        /// <summary>
        /// Return a cloned <see cref="Ipv6InterfaceIdentifier"/> object that is a content copy of the current instance.
        /// The cloned object will not have 'IsDirty' property checked.
        /// </summary>
        /// <returns>A cloned <see cref="Ipv6InterfaceIdentifier"/> object that is a content copy of the current instance. </returns>
        public Ipv6InterfaceIdentifier Clone()
        {
            return new Ipv6InterfaceIdentifier(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ipv6InterfaceIdentifier"/> class.
        /// </summary>
        public Ipv6InterfaceIdentifier()
        {
            this.rawData = InvalidRawData;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ipv6InterfaceIdentifier"/> class.
        /// </summary>
        /// <param name="data">The raw data to represent the internet identifier.</param>
        public Ipv6InterfaceIdentifier(UInt64 data)
        {
            this.rawData = data;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ipv6InterfaceIdentifier"/> class.
        /// </summary>
        /// <param name="identifier">The string to represent the internet identifier.</param>
        public Ipv6InterfaceIdentifier(string identifier)
        {
            this.rawData = InvalidRawData;
            if (!string.IsNullOrEmpty(identifier))
            {
                var parts = identifier.Split(':');
                if (parts.Length == 4)
                {
                    UInt16 first, second, third, fourth;
                    if (UInt16.TryParse(parts[0], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out first))
                    {
                        if (UInt16.TryParse(parts[1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out second))
                        {
                            if (UInt16.TryParse(parts[2], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out third))
                            {
                                if (UInt16.TryParse(parts[3], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out fourth))
                                {
                                    this.rawData = (((ulong)first) << 48) | (((ulong)second) << 32) | (((ulong)third) << 16) | fourth;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ipv6InterfaceIdentifier"/> class.
        /// </summary>
        /// <param name="parts">The array of ushort part as values of the identifier.</param>
        public Ipv6InterfaceIdentifier(UInt16[] parts)
        {
            if (parts == null)
            {
                throw new ArgumentNullException("parts");
            }
            else if (parts.Length != 4)
            {
                throw new ArgumentException(Resources.BusinessArgumentException_InvalidIpv6InterfaceIdentifierArrayLength, "parts");
            }

            this.rawData = (((ulong)parts[0]) << 48) | (((ulong)parts[1]) << 32) | (((ulong)parts[2]) << 16) | parts[3];
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ipv6InterfaceIdentifier"/> class.
        /// </summary>
        /// <param name="source">The source object.</param>
        public Ipv6InterfaceIdentifier(Ipv6InterfaceIdentifier source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            this.rawData = source.rawData;
        }

        /// <summary>
        /// Compute a hash code for the current object.
        /// </summary>
        /// <returns>
        /// A hash coe for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            return rawData.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            string result = string.Empty;
            if (IsValid)
            {
                int a = (int)(rawData >> 48) & 0xFFFF;
                int b = (int)(rawData >> 32) & 0xFFFF;
                int c = (int)(rawData >> 16) & 0xFFFF;
                int d = ((int)rawData) & 0xFFFF;
                result = string.Format(CultureInfo.InvariantCulture, "{0:X}:{1:X}:{2:X}:{3:X}", a, b, c, d);
            }

            return result;
        }

        #region Public properties

        /// <summary>
        /// Gets <code>true</code> if and only if the value is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return (rawData != InvalidRawData);
            }
        }

        /// <summary>
        /// Gets <code>UInt64</code> value of this interface identifier.
        /// </summary>
        public UInt64? Value
        {
            get
            {
                return (rawData == InvalidRawData) ? (UInt64?)null : rawData;
            }
        }

        /// <summary>
        /// Gets an invalid <see cref="Ipv6InterfaceIdentifier"/> value.
        /// </summary>
        public static Ipv6InterfaceIdentifier InvalidValue
        {
            get
            {
                return new Ipv6InterfaceIdentifier();
            }
        }

        #endregion //#region Public properties

        #region Internal/private protected methods

        /// <summary>
        /// Compare this object to another one.
        /// </summary>
        /// <param name="other">The object to compare to.</param>
        /// <returns>
        /// Zero if the objects are equal.
        /// Less than zero if this object is located before the other one in the sort order.
        /// Larger than zero if this object is located after the other one in the sort order.
        /// </returns>
        [SuppressMessage("Microsoft.Globalization", "CA1309", Justification = "Used for business object.")]
        protected override int OnCompareTo(Ipv6InterfaceIdentifier other)
        {
            return ((other == null) ? 1 : rawData.CompareTo(other.rawData));
        }

        #endregion //#region Internal/private methods
    }
}
