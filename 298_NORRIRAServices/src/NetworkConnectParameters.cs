/*
 * Bundles the settings for one network connection and makes them writable as XML attributes.
 * XmlSerializer cannot write IPAddress or PhoneNumber values as attributes, so those typed
 * properties are XmlIgnore and each has a string twin that turns null into empty text on write and
 * back into null on read. The password is held only in encrypted form: Password encrypts on set
 * and decrypts on get, while EncryptedPassword carries the stored text to XML. Equals compares
 * every setting and treats two nulls as equal.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    [Serializable()]
    [Surrogate(typeof(NetworkConnectParametersSurrogate))]
    public class NetworkConnectParameters : IEquatable<NetworkConnectParameters>
    {
        string umtsApn;
        PhoneNumber rasPhoneNumber;
        string userName;
        /// <summary>
        /// Single store behind both Password and EncryptedPassword; it never holds plain text
        /// unless EncryptedPassword is set to it directly.
        /// </summary>
        string encryptedPassword;
        IPAddress localIPAddress;
        IPAddress primaryDns;
        IPAddress secondaryDns;
        bool useHeaderCompression;
        bool useDataCompression;
        int ndisCid;
        ProtocolType pdpType;
        NetworkConnectMode mode;
        bool rasRemoteDefaultGateway;
        bool succeedIfAlreadyConnected;

        /// <summary>
        /// Does not override object.Equals or GetHashCode, so hash-based collections and
        /// non-generic callers still use reference identity.
        /// </summary>
        public bool Equals(NetworkConnectParameters other)
        {
            if (object.ReferenceEquals(this, other))
                return true;
            if (other == null)
                return false;

            return Mode == other.Mode &&
                   UmtsApn == other.UmtsApn &&
                   (RasPhoneNumber != null ? RasPhoneNumber.Equals(other.RasPhoneNumber) : other.RasPhoneNumber == null) &&
                   NdisCid == other.NdisCid &&
                   UserName == other.UserName &&
                   Password == other.Password &&
                   (LocalIPAddress != null ? LocalIPAddress.Equals(other.LocalIPAddress) : other.LocalIPAddress == null) &&
                   (PrimaryDns != null ? PrimaryDns.Equals(other.PrimaryDns) : other.PrimaryDns == null) &&
                   (SecondaryDns != null ? SecondaryDns.Equals(other.SecondaryDns) : other.SecondaryDns == null) &&
                   UseHeaderCompression == other.UseHeaderCompression &&
                   UseDataCompression == other.UseDataCompression &&
                   PdpType == other.PdpType &&
                   RasRemoteDefaultGateway == other.RasRemoteDefaultGateway &&
                   SucceedIfAlreadyConnected == other.SucceedIfAlreadyConnected;
        }

        /// <summary>
        /// Every value passes through its property setter, so the password argument is encrypted
        /// here before it is stored.
        /// </summary>
        public NetworkConnectParameters(NetworkConnectMode mode, string umtsApn, PhoneNumber rasPhoneNumber, int ndisCid, string userName, string password, System.Net.IPAddress localIPAddress, System.Net.IPAddress primaryDns, System.Net.IPAddress secondaryDns, bool useHeaderCompression, bool useDataCompression, ProtocolType pdpType, bool rasRemoteDefaultGateway, bool succeedIfAlreadyConnected)
        {
            Mode = mode;
            UmtsApn = umtsApn;
            RasPhoneNumber = rasPhoneNumber;
            NdisCid = ndisCid;
            UserName = userName;
            Password = password;
            LocalIPAddress = localIPAddress;
            PrimaryDns = primaryDns;
            SecondaryDns = secondaryDns;
            UseHeaderCompression = useHeaderCompression;
            UseDataCompression = useDataCompression;
            PdpType = pdpType;
            RasRemoteDefaultGateway = rasRemoteDefaultGateway;
            SucceedIfAlreadyConnected = succeedIfAlreadyConnected;
        }

        /// <summary>
        /// Throws NullReferenceException if other is null. The PhoneNumber and IPAddress references
        /// are copied, not cloned, so both instances share those objects.
        /// </summary>
        public NetworkConnectParameters(NetworkConnectParameters other)
        {
            Mode = other.Mode;
            UmtsApn = other.UmtsApn;
            RasPhoneNumber = other.RasPhoneNumber;
            NdisCid = other.NdisCid;
            UserName = other.UserName;
            // The password is decrypted from other and encrypted again, rather than copying its
            // encrypted field.
            Password = other.Password;
            LocalIPAddress = other.LocalIPAddress;
            PrimaryDns = other.PrimaryDns;
            SecondaryDns = other.SecondaryDns;
            UseHeaderCompression = other.UseHeaderCompression;
            UseDataCompression = other.UseDataCompression;
            PdpType = other.PdpType;
            RasRemoteDefaultGateway = other.RasRemoteDefaultGateway;
            SucceedIfAlreadyConnected = other.SucceedIfAlreadyConnected;
        }

        /// <summary>
        /// Written as an attribute named after the property, here UmtsApn.
        /// </summary>
        [XmlAttribute()]
        public string UmtsApn
        {
            get { return umtsApn; }
            set { umtsApn = value; }
        }


        /// <summary>
        /// Kept out of XML and designer serialization. RasPhoneNumberString carries this value
        /// instead.
        /// </summary>
        [XmlIgnore()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PhoneNumber RasPhoneNumber
        {
            get { return rasPhoneNumber; }
            set { rasPhoneNumber = value; }
        }

        [XmlAttribute()]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// Hidden from XML and the designer so the plain text is never written out. Reading it
        /// decrypts the stored value on every call.
        /// </summary>
        [XmlIgnore()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [PasswordPropertyText(true)]
        public string Password
        {
            get { return encryptedPassword.Decrypt(); }
            set { encryptedPassword = value.Encrypt(); }
        }

        /// <summary>
        /// Appears in XML under the attribute name Password but holds the encrypted text. Setting
        /// it during deserialization stores the text as it is, with no further encryption.
        /// </summary>
        [XmlAttribute("Password")]
        [Browsable(false)]
        public string EncryptedPassword
        {
            get { return encryptedPassword; }
            set { encryptedPassword = value; }
        }

        [XmlIgnore()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPAddress LocalIPAddress
        {
            get { return localIPAddress; }
            set { localIPAddress = value; }
        }

        [XmlIgnore()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPAddress PrimaryDns
        {
            get { return primaryDns; }
            set { primaryDns = value; }
        }

        [XmlIgnore()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPAddress SecondaryDns
        {
            get { return secondaryDns; }
            set { secondaryDns = value; }
        }

        [XmlAttribute("LocalIpAddress")]
        [Browsable(false)]
        public string LocalIPAddressString
        {
            get { return LocalIPAddress != null ? LocalIPAddress.ToString() : string.Empty; }
            // Empty or null text clears the address. Malformed text such as "abc" makes
            // IPAddress.Parse throw FormatException, which fails deserialization.
            set { LocalIPAddress = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }

        /// <summary>
        /// Works the same way as LocalIPAddressString, but for PrimaryDns.
        /// </summary>
        [XmlAttribute("PrimaryDns")]
        [Browsable(false)]
        public string PrimaryDnsString
        {
            get { return PrimaryDns != null ? PrimaryDns.ToString() : string.Empty; }
            set { PrimaryDns = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }

        /// <summary>
        /// Works the same way as LocalIPAddressString, but for SecondaryDns.
        /// </summary>
        [XmlAttribute("SecondaryDns")]
        [Browsable(false)]
        public string SecondaryDnsString
        {
            get { return SecondaryDns != null ? SecondaryDns.ToString() : string.Empty; }
            set { SecondaryDns = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }

        /// <summary>
        /// XML form of RasPhoneNumber. It writes the number's Content text and builds a new
        /// PhoneNumber from non-empty text on read.
        /// </summary>
        [XmlAttribute("RasPhoneNumber")]
        [Browsable(false)]
        public string RasPhoneNumberString
        {
            get { return RasPhoneNumber != null ? RasPhoneNumber.Content : string.Empty; }
            set { RasPhoneNumber = string.IsNullOrEmpty(value) ? null : new PhoneNumber(value); }
        }

        [XmlAttribute()]
        public bool UseHeaderCompression
        {
            get { return useHeaderCompression; }
            set { useHeaderCompression = value; }
        }

        [XmlAttribute()]
        public bool UseDataCompression
        {
            get { return useDataCompression; }
            set { useDataCompression = value; }
        }

        /// <summary>
        /// Stored and compared as a plain integer with no range check.
        /// </summary>
        [XmlAttribute()]
        public int NdisCid
        {
            get { return ndisCid; }
            set { ndisCid = value; }
        }

        [XmlAttribute()]
        public ProtocolType PdpType
        {
            get { return pdpType; }
            set { pdpType = value; }
        }

        [XmlAttribute()]
        public NetworkConnectMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        [XmlAttribute()]
        public bool RasRemoteDefaultGateway
        {
            get { return rasRemoteDefaultGateway; }
            set { rasRemoteDefaultGateway = value; }
        }

        [XmlAttribute()]
        public bool SucceedIfAlreadyConnected
        {
            get { return succeedIfAlreadyConnected; }
            set { succeedIfAlreadyConnected = value; }
        }
    }
}
