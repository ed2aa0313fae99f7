using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL
{
    /// <summary>
    /// Device information frame for PCTEL API
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class MXDeviceInformationFrame : LansaroApiObjectFrame
    {
        /// <summary>
        /// Default version of all structures
        /// </summary>
        internal static Version DefaultVersion = SerializeVersion.Version_1_0;

        public MXDeviceInformationFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.MXDeviceInformation, DefaultVersion)
        {
        }

        #region Public members

        /// <summary>
        /// Device id
        ///             
        /// It's not serialized field.
        /// </summary>
        [NonSerialized]
        private int deviceId;

        /// <summary>
        /// Gets DeviceId parameter
        /// </summary>
        public int DeviceId { get { return this.deviceId; } internal set { this.deviceId = value; } }

        /// <summary>
        /// Device's usb connection string
        /// 
        /// It's not serialized field.
        /// </summary>
        [NonSerialized]
        private String usbConnectionString;

        /// <summary>
        /// Gets UsbConnectionString parameter
        /// </summary>
        public string UsbConnectionString
        {
            get { return this.usbConnectionString; }
            internal set { this.usbConnectionString = value; }
        }

        /// <summary>
        /// Air interface esn
        /// 
        /// It's not serialized field.
        /// </summary>
        [NonSerialized]
        private String esn;

        /// <summary>
        /// Gets Esn parameter
        /// </summary>
        public string Esn
        {
            get { return this.esn; }
            internal set { this.esn = value; }
        }

        /// <summary>
        /// Device type
        /// </summary>
        [NonSerialized]
        private DeviceType deviceType;

        /// <summary>
        /// Gets DeviceType parameter
        /// </summary>
        public DeviceType DeviceType
        {
            get { return this.deviceType; }
            internal set { this.deviceType = value; }
        }

        /// <summary>
        /// ProductReference version
        /// 
        /// It's not serialized field.
        /// </summary>
        [NonSerialized]
        private Version productReferenceVersion;

        /// <summary>
        /// Gets ProductReferenceVersion parameter
        /// </summary>
        public Version ProductReferenceVersion
        {
            get { return this.productReferenceVersion; }
            internal set { this.productReferenceVersion = value; }
        }

        /// <summary>
        /// API version
        /// 
        /// It's not serialized field.
        /// </summary>
        [NonSerialized]
        private Version apiVersion;

        /// <summary>
        /// Gets ApiVersion parameter
        /// </summary>
        public Version ApiVersion
        {
            get { return this.apiVersion; }
            internal set
            {
                this.apiVersion = value;
            }
        }

        /// <summary>
        /// SoftwareRelease version
        /// 
        /// It's not serialized field.
        /// </summary>
        [NonSerialized]
        private Version softwareReleaseVersion;

        /// <summary>
        /// Gets SoftwareReleaseVersion parameter
        /// </summary>
        public Version SoftwareReleaseVersion
        {
            get { return this.softwareReleaseVersion; }
            internal set { this.softwareReleaseVersion = value; }
        }

        /// <summary>
        /// ASN.1 version
        /// 
        /// It's not serialized field.
        /// </summary>
        [NonSerialized]
        private Version asn1Version;

        /// <summary>
        /// Gets Asn1Version parameter
        /// </summary>
        public Version Asn1Version
        {
            get { return this.asn1Version; }
            internal set { this.asn1Version = value; }
        }

        /// <summary>
        /// Protocol band list
        /// </summary>
        [NonSerialized]
        private Collection<ProtocolBandListItem> protocolBandList;

        /// <summary>
        /// Gets ProtocolBandList parameter
        /// </summary>
        public Collection<ProtocolBandListItem> ProtocolBandList
        {
            get { return this.protocolBandList; }
            internal set { this.protocolBandList = value; }
        }

        /// <summary>
        /// Protocol options list
        /// </summary>
        [NonSerialized]
        private Collection<ProtocolOptionListItem> protocolOptionList;

        /// <summary>
        /// Gets ProtocolOptionList parameter
        /// </summary>
        public Collection<ProtocolOptionListItem> ProtocolOptionList
        {
            get { return this.protocolOptionList; }
            internal set { this.protocolOptionList = value; }
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Deserialize object from stream
        /// </summary>
        /// <param name="input">The <see cref="System.IO.Stream" /> to deserialize</param>
        /// <param name="serializedVersion">The <see cref="System.Version" /> of serialized object</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.DeviceId = reader.ReadInt32();
                this.UsbConnectionString = ObjectFrameSerializationHelper.DeserializeString(reader);
                this.Esn = ObjectFrameSerializationHelper.DeserializeString(reader);
                this.DeviceType = (DeviceType)reader.ReadInt32();
                this.ProductReferenceVersion = ObjectFrameSerializationHelper.DeserializeVersion(reader);
                this.ApiVersion = ObjectFrameSerializationHelper.DeserializeVersion(reader);
                this.SoftwareReleaseVersion = ObjectFrameSerializationHelper.DeserializeVersion(reader);
                this.Asn1Version = ObjectFrameSerializationHelper.DeserializeVersion(reader);
                //read protocol band list
                this.protocolBandList = new Collection<ProtocolBandListItem>(
                    ObjectFrameSerializationHelper.DeserializeList<ProtocolBandListItem>(reader, ProtocolBandListItem.Deserialize));
                //read protocol option list
                this.protocolOptionList = new Collection<ProtocolOptionListItem>(
                    ObjectFrameSerializationHelper.DeserializeList<ProtocolOptionListItem>(reader, ProtocolOptionListItem.Deserialize));
            }
        }

        /// <summary>
        /// Serialize object to stream
        /// </summary>
        /// <param name="output">The <see cref="System.IO.Stream" /> to write</param>
        protected override void Serialize(Stream output)
        {
            BinaryWriter writer = new BinaryWriter(output);

            writer.Write(this.DeviceId);
            ObjectFrameSerializationHelper.Serialize(writer, this.UsbConnectionString);
            ObjectFrameSerializationHelper.Serialize(writer, this.Esn);
            writer.Write((int)this.DeviceType);
            ObjectFrameSerializationHelper.Serialize(writer, this.ProductReferenceVersion);
            ObjectFrameSerializationHelper.Serialize(writer, this.ApiVersion);
            ObjectFrameSerializationHelper.Serialize(writer, this.SoftwareReleaseVersion);
            ObjectFrameSerializationHelper.Serialize(writer, this.Asn1Version);
            ObjectFrameSerializationHelper.Serialize(writer, this.ProtocolBandList, (writer0, item) => item.Serialize(writer0));
            ObjectFrameSerializationHelper.Serialize(writer, this.ProtocolOptionList, (writer0, item) => item.Serialize(writer0));
        }

        /// <summary>
        /// Gets the size of serialized object
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return 4 + //m_deviceId
                    ObjectFrameSerializationHelper.SerializeSize(this.UsbConnectionString) + //m_usbConnectionString
                    ObjectFrameSerializationHelper.SerializeSize(this.Esn) + //m_esn
                    4 + //m_deviceType
                    ObjectFrameSerializationHelper.SerializeSizeVersion() + //m_productReferenceVersion
                    ObjectFrameSerializationHelper.SerializeSizeVersion() + //m_apiVersion
                    ObjectFrameSerializationHelper.SerializeSizeVersion() + //m_softwareReleaseVersion
                    ObjectFrameSerializationHelper.SerializeSizeVersion() + //m_asn1Version
                    ObjectFrameSerializationHelper.SerializeSize(this.ProtocolBandList, item => { return item.SerializeSize(); }) +
                    ObjectFrameSerializationHelper.SerializeSize(this.ProtocolOptionList, item => { return item.SerializeSize(); });  //m_protocolOptionList
            }
        }

        #endregion
    }
}
