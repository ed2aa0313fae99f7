using System;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// A business entity captures information about host address
    /// using Internet Protocol (IP).
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(NetworkAddressConverter))]
    [Surrogate(typeof(NetworkAddressSurrogate))]
    public partial class NetworkAddress : BusinessEntity<NetworkAddress>, ICloneable<NetworkAddress>
    {
        #region Fields
        private string hostAddress;
        #endregion

        #region Public API

        /// <summary>
        /// Clones the object and returns a cloned object.
        /// </summary>
        /// <returns>A cloned network address.</returns>
        public NetworkAddress Clone()
        {
            return new NetworkAddress(this.hostAddress);
        }

        /// <summary>
        /// Gets an invalid default value.
        /// </summary>
        public static NetworkAddress InvalidValue
        {
            get
            {
                return new NetworkAddress();
            }
        }

        /// <summary>
        /// Checks whether the object is valid value.
        /// </summary>
        /// <returns><see langword="true"/> when the object is valid value.
        /// Otherwise <see langword="false"/>.</returns>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Address);
        }

        /// <summary>
        /// Creates a new instance of <see cref="NetworkAddress"/>
        /// using <see cref="System.Net.IPAddress"/>.
        /// </summary>
        /// <param name="ipAddress">An IP address.</param>
        public NetworkAddress(IPAddress ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            Address = ipAddress.ToString();
        }

        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        /// <returns>A string is the equivalent to the value of this instance.</returns>
        public override string ToString()
        {
            return this.hostAddress;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        ///
        /// <returns>
        /// true if the specified Object is equal to the current Object; otherwise, false.
        /// </returns>
        /// <param name="obj">The Object to compare with the current Object. </param>
        public override bool Equals(object obj)
        {
            bool result = false;
            IPAddress ipValue = obj as IPAddress;
            NetworkAddress networkAddressValue = obj as NetworkAddress;
            string stringValue = obj as string;

            if (ipValue != null)
            {
                result = ipValue.Equals(this.IPAddress);
            }
            else if (networkAddressValue != null)
            {
                result = string.Equals(networkAddressValue.Address, this.hostAddress);
            }
            else if (stringValue != null)
            {
                result = string.Equals(this.hostAddress, stringValue);
            }

            return result;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the host address.</returns>
        public override int GetHashCode()
        {
            return hostAddress.GetHashCode();
        }
        #endregion

        #region Private Utilities
        /// <summary>
        /// Gets the actual value of IP address, or null if it is not an IP address.
        /// </summary>
        public IPAddress IPAddress
        {
            get
            {
                IPAddress value = null;

                return (IPAddress.TryParse(this.hostAddress, out value)
                    ? value : null);
            }
        }

        /// <summary>
        /// Gets or sets the host address in this network address, the value
        /// can be an IP address, host name, or additional address information.
        /// </summary>
        [HostAddressValidator()]
        public string Address
        {
            get { return this.hostAddress; }
            set { this.hostAddress = value ?? string.Empty; }
        }

        /// <summary>
        /// Comparison logic of network address.
        /// </summary>
        /// <param name="other">Another network address.</param>
        /// <returns>Relationship of this instance to another network address.</returns>
        protected override int OnCompareTo(NetworkAddress other)
        {
            return Compare(this, other);
        }

        private static int Compare(NetworkAddress address1, NetworkAddress address2)
        {
            if (address2 == null)
            {
                return 1;
            }

            if (address1.IPAddress == null)
            {
                return (address2.IPAddress != null) ? 1
                    : string.Compare(address1.Address, address2.Address, true, CultureInfo.CurrentCulture);
            }
            
            if (address2.IPAddress == null)
            {
                return 1;
            }
            else
            {
                var result = 0;
                byte[] bytesAddress1 = address1.IPAddress.GetAddressBytes();
                byte[] bytesAddress2 = address2.IPAddress.GetAddressBytes();

                if (bytesAddress1.Length == bytesAddress2.Length)
                {
                    for (int idx = 0; idx < bytesAddress1.Length; idx++)
                    {
                        if (bytesAddress2[idx] > bytesAddress1[idx])
                        {
                            result = -1;

                            break;
                        }
                        else if (bytesAddress2[idx] < bytesAddress1[idx])
                        {
                            result = 1;

                            break;
                        }
                    }
                }
                else
                {
                    if (address1.IPAddress.GetAddressBytes().Length > 4)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = -1;
                    }
                }

                return result;
            }
        }
        #endregion
    }

    /// <summary>
    /// Provides type conversion for network address.
    /// </summary>
    public class NetworkAddressConverter : TypeConverter
    {
        /// <summary>
        /// Gets a value indicating whether this converter can convert an object in the given source
        ///     type to a NetworkAddress object.
        /// </summary>
        /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that provides a format context.</param>
        /// <param name="sourceType">A System.Type that represents the type you want to convert from.</param>
        /// <returns><see langword="true"/> if this converter can perform the conversion;
        /// otherwise, <see langword="false"/>.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Converts the given value to the NetworkAddress type.
        /// </summary>
        /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">The System.Globalization.CultureInfo to use as the current culture.</param>
        /// <param name="value">The System.Object to convert.</param>
        /// <returns>A NetworkAddress that represents the converted value.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string stringValue = value as string;

            if (stringValue != null)
            {
                return new NetworkAddress(stringValue);
            }

            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Gets a value indicating whether this converter can convert the network address
        /// to the value of destinationType.         
        /// </summary>
        /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that provides a format context.</param>
        /// <param name="destinationType">A System.Type that represents the type you want to convert to.</param>
        /// <returns><see langword="true"/> if this converter can convert to the value
        /// of destinationType; otherwise, <see langword="false"/>.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts the NetworkAddress value to destinationType value.
        /// </summary>
        /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">An System.Globalization.CultureInfo that specifies the culture to represent the NetworkAddress value.</param>
        /// <param name="value">The System.Object to convert.</param>
        /// <param name="destinationType">The System.Type to convert the value parameter to.</param>
        /// <returns>An System.Object that represents the converted value of NetworkAddress type.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // No address (a setting with no value, which Mono serializes through the converter) goes to the base: an empty text.
            if (destinationType == typeof(string) && value != null)
            {
                return value.ToString();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
