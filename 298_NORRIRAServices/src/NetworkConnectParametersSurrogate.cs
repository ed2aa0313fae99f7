/*
 * Converts network connect parameters to and from a data contract form for serialization. The
 * internal constructor copies each value of a NetworkConnectParameters into the tagged fields.
 * When the object is read back, RealObject rebuilds a new NetworkConnectParameters from those
 * fields. ExtensionData keeps serialized elements that this contract does not declare.
 */
namespace NORRIRA.Services
{
    using System.Net;
    using System.Runtime.Serialization;
    using System.Security.Cryptography;
    using NORRIRA.Core.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Business;

    /// <summary>
    /// Surrogate type for NetworkConnectParameters.
    /// </summary>
    [DataContract(
        Name = "NetworkConnectParameters", 
        Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NetworkConnectParametersSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// Each Name and Order fixes an element's name and position in the serialized form, so
        /// renaming or reordering a member changes the contract.
        /// </summary>
        [DataMember(Name = "UMTS Apn", Order = 0)]
        internal string m_umtsApn;

        [DataMember(Name = "UserName", Order = 1)]
        internal string m_userName;

        /// <summary>
        /// Carries the encrypted form of the password, taken from EncryptedPassword, and RealObject
        /// hands it back in the password argument.
        /// </summary>
        [DataMember(Name = "Password", Order = 2)]
        internal string m_password;

        [DataMember(Name = "LocalIpAddress", Order = 3)]
        internal IPAddress m_localIpAddress;

        [DataMember(Name = "PrimaryDns", Order = 4)]
        internal IPAddress m_primaryDns;

        [DataMember(Name = "SecondaryDns", Order = 5)]
        internal IPAddress m_secondaryDns;

        [DataMember(Name = "RasPhoneNumber", Order = 6)]
        internal PhoneNumber m_rasPhoneNumber;

        [DataMember(Name = "UseHeaderCompression", Order = 7)]
        internal bool m_useHeaderCompression;

        [DataMember(Name = "UseDataCompression", Order = 8)]
        internal bool m_useDataCompression;

        [DataMember(Name = "NdisCid", Order = 9)]
        internal int m_ndisCid;

        [DataMember(Name = "PdpType", Order = 10)]
        internal ProtocolType m_pdpType;

        [DataMember(Name = "Mode", Order = 11)]
        internal NetworkConnectMode m_mode;

        /// <summary>
        /// This and the next member may be missing from a payload; the serializer then leaves them
        /// at their default of false.
        /// </summary>
        [DataMember(Name = "RasRemoteDefaultGateway", Order = 12, IsRequired = false)]
        internal bool m_rasRemoteDefaultGateway;

        [DataMember(Name = "SucceedIfAlreadyConnected", Order = 13, IsRequired = false)]
        internal bool m_succeedIfAlreadyConnected;

        /// <summary>
        /// Holds elements the contract does not know, so they survive a read and rewrite through
        /// IExtensibleDataObject.
        /// </summary>
        private ExtensionDataObject m_data;

        /// <summary>
        /// Copies every field one to one; the source's EncryptedPassword, not a plain password,
        /// fills m_password.
        /// </summary>
        internal NetworkConnectParametersSurrogate(NetworkConnectParameters parameters)
        {
            m_umtsApn = parameters.UmtsApn;
            m_userName = parameters.UserName;
            m_password = parameters.EncryptedPassword;
            m_localIpAddress = parameters.LocalIPAddress;
            m_primaryDns = parameters.PrimaryDns;
            m_secondaryDns = parameters.SecondaryDns;
            m_rasPhoneNumber = parameters.RasPhoneNumber;
            m_useHeaderCompression = parameters.UseHeaderCompression;
            m_useDataCompression = parameters.UseDataCompression;
            m_ndisCid = parameters.NdisCid;
            m_pdpType = parameters.PdpType;
            m_mode = parameters.Mode;
            m_rasRemoteDefaultGateway = parameters.RasRemoteDefaultGateway;
            m_succeedIfAlreadyConnected = parameters.SucceedIfAlreadyConnected;
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return m_data;
            }

            set
            {
                m_data = value;
            }
        }
        
        /// <summary>
        /// Each get builds a fresh NetworkConnectParameters. The arguments follow the constructor's
        /// order, not the members' Order values: mode first, then the APN, phone number and CID,
        /// then the credentials.
        /// </summary>
        public object RealObject
        {
            get
            {
                return new NetworkConnectParameters
                    (m_mode,
                     m_umtsApn,
                     m_rasPhoneNumber, 
                     m_ndisCid, 
                     m_userName, 
                     m_password,
                     m_localIpAddress,
                     m_primaryDns,
                     m_secondaryDns,
                     m_useHeaderCompression,
                     m_useDataCompression,
                     m_pdpType,
                     m_rasRemoteDefaultGateway,
                     m_succeedIfAlreadyConnected);
            }
        }
    }
}
