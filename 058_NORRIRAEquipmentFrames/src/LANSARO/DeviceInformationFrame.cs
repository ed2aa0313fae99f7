/*
 * Holds a device's identity and capability report (id, connection string, ESN, device type, four
 * version numbers and two protocol lists) and converts it to and from a binary stream. Serialize
 * writes the fields in a fixed order and Deserialize reads them back in that same order.
 * SerializeSize returns the byte count those writes produce, so all three members must change
 * together. The fields are marked NonSerialized, so they travel only through this binary format
 * and not through .NET runtime serialization. The setters are internal, so code outside the
 * assembly can only read the values.
 */
namespace NORRIRA.Equipment.Frames.LANSARO
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.Common.LANSARO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO.Enums;
    using NORRIRA.Equipment.Frames.LANSARO.Items;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    [Serializable]
    [CLSCompliant( false )]
    public class DeviceInformationFrame : LansaroApiObjectFrame
    {
        /// <summary>
        /// Version given to every new instance through the constructor; Deserialize reads the
        /// fields only when the input is at this version or later.
        /// </summary>
        internal static Version DefaultVersion = NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0;

        /// <summary>
        /// Binds the frame to the DeviceInformation message identity and DefaultVersion; the data
        /// fields start at their defaults and both lists start empty.
        /// </summary>
        public DeviceInformationFrame()
            : base(MessageIdentity.DeviceInformation, DefaultVersion)
        {
        }

        #region Field

        /// <summary>
        /// NonSerialized keeps this field and the ones below out of runtime serialization; their
        /// values are carried only by the Serialize and Deserialize overrides.
        /// </summary>
        [NonSerialized]
        private Int32 deviceId;

        [NonSerialized]
        private String usbConnectionString;

        [NonSerialized]
        private String esn;

        [NonSerialized]
        private DeviceType deviceType;

        [NonSerialized]
        private Version productReferenceVersion;

        [NonSerialized]
        private Version apiVersion;

        [NonSerialized]
        private Version softwareReleaseVersion;

        [NonSerialized]
        private Version asn1Version;

        /// <summary>
        /// Both lists are created empty here, so a newly built frame already has a collection to
        /// add to and to serialize.
        /// </summary>
        [NonSerialized]
        private Collection<ProtocolBandListItem> protocolBandList = new Collection<ProtocolBandListItem>();

        [NonSerialized]
        private Collection<ProtocolOptionListItem> protocolOptionList = new Collection<ProtocolOptionListItem>();

        #endregion Field

        #region Property

        public Int32 DeviceId
        {
            get
            {
                return this.deviceId;
            }

            internal set
            {
                this.deviceId = value;
            }
        }

        public String UsbConnectionString
        {
            get
            {
                return this.usbConnectionString;
            }

            internal set
            {
                this.usbConnectionString = value;
            }
        }

        public String Esn
        {
            get
            {
                return this.esn;
            }

            internal set
            {
                this.esn = value;
            }
        }

        public DeviceType DeviceType
        {
            get
            {
                return this.deviceType;
            }

            internal set
            {
                this.deviceType = value;
            }
        }

        public Version ProductReferenceVersion
        {
            get
            {
                return this.productReferenceVersion;
            }

            internal set
            {
                this.productReferenceVersion = value;
            }
        }

        public Version ApiVersion
        {
            get
            {
                return this.apiVersion;
            }

            internal set
            {
                this.apiVersion = value;
            }
        }

        public Version SoftwareReleaseVersion
        {
            get
            {
                return this.softwareReleaseVersion;
            }

            internal set
            {
                this.softwareReleaseVersion = value;
            }
        }

        public Version Asn1Version
        {
            get
            {
                return this.asn1Version;
            }

            internal set
            {
                this.asn1Version = value;
            }
        }

        public Collection<ProtocolBandListItem> ProtocolBandList
        {
            get
            {
                return this.protocolBandList;
            }

            // The setter swaps the whole collection, so code holding the old reference does not
            // see the items that Deserialize reads later.
            internal set
            {
                this.protocolBandList = value;
            }
        }

        public Collection<ProtocolOptionListItem> ProtocolOptionList
        {
            get
            {
                return this.protocolOptionList;
            }

            internal set
            {
                this.protocolOptionList = value;
            }
        }

        #endregion Property

        /// <summary>
        /// Reads fields in exactly the order Serialize writes them. If serializedVersion is below
        /// Version_1_0, nothing is read and every field keeps its current value. It does not call
        /// the base override, so the two version bytes handled by LansaroApiObjectFrame are not
        /// read here.
        /// </summary>
        protected override void Deserialize( Stream input, Version serializedVersion )
        {
            var reader = new BinaryReader( input );

            if( serializedVersion >= NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0 )
            {
                this.DeviceId = reader.ReadInt32();
                this.UsbConnectionString = ObjectFrameSerializationHelper.DeserializeString( reader );
                this.Esn = ObjectFrameSerializationHelper.DeserializeString( reader );
                // The device type travels as a 4-byte integer and is cast back with no range
                // check, so an unknown number becomes an unnamed DeviceType value.
                this.DeviceType = (DeviceType)reader.ReadInt32();
                this.ProductReferenceVersion = ObjectFrameSerializationHelper.DeserializeVersion( reader );
                this.ApiVersion = ObjectFrameSerializationHelper.DeserializeVersion( reader );
                this.SoftwareReleaseVersion = ObjectFrameSerializationHelper.DeserializeVersion( reader );
                this.Asn1Version = ObjectFrameSerializationHelper.DeserializeVersion( reader );
                // The helper reads each list using the item type's own Deserialize. The result is
                // wrapped in a new Collection that replaces the list the frame held.
                this.ProtocolBandList = new Collection<ProtocolBandListItem>( ObjectFrameSerializationHelper.DeserializeList<ProtocolBandListItem>( reader, ProtocolBandListItem.Deserialize ) );
                this.ProtocolOptionList = new Collection<ProtocolOptionListItem>( ObjectFrameSerializationHelper.DeserializeList<ProtocolOptionListItem>( reader, ProtocolOptionListItem.Deserialize ) );
            }
        }

        /// <summary>
        /// Writes the fields in the order Deserialize expects. Any added field must take the same
        /// position in both methods and must also be counted in SerializeSize.
        /// </summary>
        protected override void Serialize( Stream output )
        {
            var writer = new BinaryWriter( output );

            writer.Write( this.DeviceId );
            ObjectFrameSerializationHelper.Serialize( writer, this.UsbConnectionString );
            ObjectFrameSerializationHelper.Serialize( writer, this.Esn );
            // Written as Int32 to match the fixed 4 bytes counted in SerializeSize and the
            // ReadInt32 in Deserialize.
            writer.Write( ( Int32 )this.DeviceType );
            ObjectFrameSerializationHelper.Serialize( writer, this.ProductReferenceVersion );
            ObjectFrameSerializationHelper.Serialize( writer, this.ApiVersion );
            ObjectFrameSerializationHelper.Serialize( writer, this.SoftwareReleaseVersion );
            ObjectFrameSerializationHelper.Serialize( writer, this.Asn1Version );
            // Lists go through the helper, which receives a delegate so that each item writes
            // itself with the same writer.
            ObjectFrameSerializationHelper.Serialize<ProtocolBandListItem>( writer, this.ProtocolBandList, ( writeItem, item ) => item.Serialize( writeItem ) );
            ObjectFrameSerializationHelper.Serialize<ProtocolOptionListItem>( writer, this.ProtocolOptionList, ( writeItem, item ) => item.Serialize( writeItem ) );
        }

        /// <summary>
        /// Sum of the bytes Serialize writes: two fixed 4-byte integers, the helper's size for each
        /// string and each list, and four version sizes. For example, with empty strings and lists
        /// the total is 8 plus the helper's sizes for two empty strings, four versions and two
        /// empty lists.
        /// </summary>
        protected override Int32 SerializeSize
        {
            get
            {
                return 4 // int deviceId
                    + ObjectFrameSerializationHelper.SerializeSize( this.UsbConnectionString )
                    + ObjectFrameSerializationHelper.SerializeSize( this.Esn )
                    + 4 // int deviceType
                    + ObjectFrameSerializationHelper.SerializeSizeVersion()
                    + ObjectFrameSerializationHelper.SerializeSizeVersion()
                    + ObjectFrameSerializationHelper.SerializeSizeVersion()
                    + ObjectFrameSerializationHelper.SerializeSizeVersion()
                    + ObjectFrameSerializationHelper.SerializeSize<ProtocolBandListItem>( this.ProtocolBandList, item => item.SerializeSize() )
                    + ObjectFrameSerializationHelper.SerializeSize<ProtocolOptionListItem>( this.ProtocolOptionList, item => item.SerializeSize() );
            }
        }
    }
}
