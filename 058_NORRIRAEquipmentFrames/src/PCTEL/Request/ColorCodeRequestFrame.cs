/*
 * Request frame for color code mode, built with MessageIdentity.RequestColorCodeMode and the
 * default version 1.0. Its settings are kept out of runtime serialization and instead travel
 * through the binary Serialize and Deserialize overrides, which first let the base frame handle
 * its own data and then write or read this frame's fields in one fixed order. That order is
 * channels, returned channel count, data-mode list, RSSI threshold, control channel messages,
 * multiple color code flag, collection mode, dwell time and stack mode flag. SerializeSize must
 * add up the byte widths of exactly those writes, so a field added to one of the three members has
 * to be added to the other two in the same position.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;
using System.IO;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public partial class ColorCodeRequestFrame : PctelApiRequestFrame
    {
        /// <summary>
        /// NonSerialized keeps this field out of runtime serialization; its value moves only
        /// through the Serialize and Deserialize overrides below.
        /// </summary>
        [NonSerialized]
        private ChannelList m_channels;

        [NonSerialized]
        private UInt32 m_numberOfChannelsReturned;

        [NonSerialized]
        private ReadOnlyCollection<UInt32> m_dataModes;

        [NonSerialized]
        private float m_rssiThreshold;

        [NonSerialized]
        private UInt16 m_controlChannelMessages;

        [NonSerialized]
        private bool m_enableMultipleColorCode;

        [NonSerialized]
        private byte m_collectionMode;

        [NonSerialized]
        private UInt32 m_dwellingTime;

        [NonSerialized]
        private bool m_useStackMode;

        /// <summary>
        /// Version given to the base constructor for every frame created with the public
        /// constructor.
        /// </summary>
        internal static Version m_defaultVersion = NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0;

        public ColorCodeRequestFrame()
            : base(MessageIdentity.RequestColorCodeMode, m_defaultVersion)
        {
        }

        public ChannelList Channels { get { return m_channels; } internal set { m_channels = value; } }

        public UInt32 NumberOfChannelsReturned
        {
            get { return m_numberOfChannelsReturned; }
            internal set
            {
                m_numberOfChannelsReturned = value;
            }
        }

        public UInt16 NumberOfDataModes
        {
            get
            {
                // Derived from DataModes rather than stored, so DataModes must be assigned before
                // this is read.
                return (UInt16)(this.DataModes.Count);
            }
        }

        public ReadOnlyCollection<UInt32> DataModes
        {
            get { return m_dataModes; }
            internal set
            {
                m_dataModes = value;
            }
        }

        public float RssiThreshold { get { return m_rssiThreshold; } internal set { m_rssiThreshold = value; } }

        public UInt16 ControlChannelMessages { get { return m_controlChannelMessages; } internal set { m_controlChannelMessages = value; } }

        public bool EnableMultipleColorCode { get { return m_enableMultipleColorCode; } internal set { m_enableMultipleColorCode = value; } }

        public byte CollectionMode 
        {
            get { return m_collectionMode; }
            internal set
            {
                m_collectionMode = value;
            }
        }

        public UInt32 DwellingTime 
        {
            get { return m_dwellingTime; }
            internal set
            {
                m_dwellingTime = value;
            }
        }

        public bool UseStackMode { get { return m_useStackMode; } internal set { m_useStackMode = value; } }

        #region Serialize/Deserialize

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base data comes first in the stream because Serialize writes the base fields
            // first, so both sides stay aligned.
            base.Deserialize(input, serializedVersion);

            // The reader is not disposed, because disposing a BinaryReader would also close the
            // input stream that the caller still owns.
            BinaryReader objectBinaryReader = new BinaryReader(input);

            // Below version 1.0 nothing is read and every field keeps its default value.
            if (serializedVersion >= NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0)
            {
                this.Channels = ChannelList.Deserialize(objectBinaryReader);

                this.NumberOfChannelsReturned = objectBinaryReader.ReadUInt32();

                // The delegate reads each element as one UInt32, and the list is wrapped read-only
                // before it is stored.
                this.DataModes = ObjectFrameSerializationHelper.DeserializeList<UInt32>(objectBinaryReader, delegate(BinaryReader reader) { return reader.ReadUInt32(); }).AsReadOnly();

                // The threshold is stored as an 8-byte double and narrowed back to float, and
                // since Serialize widened a float, the value comes back exactly.
                this.RssiThreshold = (float)objectBinaryReader.ReadDouble();

                this.ControlChannelMessages = objectBinaryReader.ReadUInt16();

                this.EnableMultipleColorCode = objectBinaryReader.ReadBoolean();

                this.CollectionMode = objectBinaryReader.ReadByte();

                this.DwellingTime = objectBinaryReader.ReadUInt32();

                this.UseStackMode = objectBinaryReader.ReadBoolean();
            }     
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            // The writer is left undisposed so the output stream stays open for the caller.
            BinaryWriter objectBinaryWriter = new BinaryWriter(output);

            // Channels and DataModes are used directly, so both must be assigned before the frame
            // is serialized.
            this.Channels.Serialize(objectBinaryWriter);

            objectBinaryWriter.Write(this.NumberOfChannelsReturned);

            ObjectFrameSerializationHelper.Serialize<UInt32>(objectBinaryWriter, this.DataModes, delegate(BinaryWriter writer, UInt32 item) { writer.Write(item); });

            objectBinaryWriter.Write((double)this.RssiThreshold);

            objectBinaryWriter.Write(this.ControlChannelMessages);

            objectBinaryWriter.Write(this.EnableMultipleColorCode);

            objectBinaryWriter.Write(this.CollectionMode);

            objectBinaryWriter.Write(this.DwellingTime);

            objectBinaryWriter.Write(this.UseStackMode);
        }

        protected override int SerializeSize
        {
            get
            {
                // The fixed parts add up to 21 bytes: 4 for the returned count, 8 for the RSSI
                // double, 2 for the UInt16, 1 for each bool, 1 for the byte and 4 for the dwell
                // time. The data-mode list counts 4 bytes per element plus whatever the helper
                // adds for the list itself.
                return base.SerializeSize +
                       this.Channels.SerializeSize() +
                       4 +
                       ObjectFrameSerializationHelper.SerializeSize<UInt32>(this.DataModes, delegate(UInt32 item) { return 4; }) +
                       8 +
                       2 +
                       1 +
                       1 +
                       4 +
                       1;
            }
        }

        #endregion
    }
}
