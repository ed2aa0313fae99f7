namespace NORRIRA.Equipment.Frames.Garterio.Request
{
    #region Using Directives

    using System;
    using System.IO;

    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// The framework for rssi scan request frame.
    /// </summary>
    [Serializable]
    public class RssiScanRequestFrame : GarterioApiRequestFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public RssiScanRequestFrame()
            : base(MessageIdentity.GarterioRssiScanRequest, DefaultVersion)
        {
        }

        #region Fields
        /// <summary>
        /// rssi scan type.
        /// </summary>
        private RssiScanType scanType;

        /// <summary>
        /// protocol type.
        /// </summary>
        private ProtocolType protocol;

        /// <summary>
        /// sample mode.
        /// </summary>
        private SampleMode sampleMode;

        /// <summary>
        /// sample precision.
        /// </summary>
        private float samplePrecision;

        /// <summary>
        /// full scan band.
        /// </summary>
        private RssiFullBandRequestDataList fullBandRequestDataList;

        /// <summary>
        /// Channel scan band.
        /// </summary>
        private RssiChannelRequestDataList channelRequestDataList;
        #endregion

        /// <summary>
        /// Gets rssi scan type.
        /// </summary>
        public RssiScanType ScanType
        {
            get
            {
                return this.scanType;
            }

            internal set
            {
                this.scanType = value;
            }
        }

        /// <summary>
        /// Gets protocol type.
        /// </summary>
        public ProtocolType Protocol
        {
            get
            {
                return this.protocol;
            }

            internal set
            {
                this.protocol = value;
            }
        }

        /// <summary>
        /// Gets sample mode.
        /// </summary>
        public SampleMode SampleMode
        {
            get
            {
                return this.sampleMode;
            }

            internal set
            {
                this.sampleMode = value;
            }
        }

        /// <summary>
        /// Gets sample precision.
        /// </summary>
        public float SamplePrecision
        {
            get
            {
                return this.samplePrecision;
            }

            internal set
            {
                this.samplePrecision = value;
            }
        }

        public RssiFullBandRequestDataList FullBandRequestDataList
        {
            get
            {
                return this.fullBandRequestDataList;
            }

            internal set
            {
                this.fullBandRequestDataList = value;
            }
        }

        public RssiChannelRequestDataList ChannelRequestDataList
        {
            get
            {
                return this.channelRequestDataList;
            }

            internal set
            {
                this.channelRequestDataList = value;
            }
        }

        #region Help Methods

        /// <summary>
        /// Version this frame type is written and read at; Deserialize reads its fields only when
        /// the stream's version is at least 1.0.
        /// </summary>
        internal static Version DefaultVersion
        {
            get
            {
                return SerializeVersion.Version_1_0;
            }
        }

        /// <summary>
        /// Deserialize the requst frame.
        /// </summary>
        /// <param name="input">The stream resource.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base frame's fields come first in the stream, because Serialize writes the base
            // before this frame's fields. The two methods must keep the same order.
            base.Deserialize(input, serializedVersion);

            // The reader is not disposed, because disposing a BinaryReader also closes the stream
            // that the caller and the base class still read from.
            BinaryReader reader = new BinaryReader(input);

            // A stream older than 1.0 leaves every field at its default, including null for both
            // lists.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Reads in the same order Serialize writes: scan type, protocol and sample mode as
                // 4-byte ints, then precision as a 4-byte float, then the full-band list, then the
                // channel list. The enum casts are not range-checked, so an unknown number becomes
                // an undefined enum value.
                this.ScanType = (RssiScanType)reader.ReadInt32();
                this.Protocol = (ProtocolType)reader.ReadInt32();
                this.SampleMode = (SampleMode)reader.ReadInt32();
                this.SamplePrecision = reader.ReadSingle();
                // Both lists are on the wire whatever ScanType says, so a reader must always
                // consume both.
                this.FullBandRequestDataList = RssiFullBandRequestDataList.Deserialize(reader);
                this.ChannelRequestDataList = RssiChannelRequestDataList.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serialize the request frame into the strreeam.
        /// </summary>
        /// <param name="output">The stream resource.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);
            // RssiScanType has implicit values, FullBandScan 0 and ChannelScan 1. BinaryWriter
            // sends that number little-endian, so reordering the enum members changes the
            // protocol.
            writer.Write((int)this.ScanType);
            // ProtocolType has implicit values from Unknown 0 to FDDLTE 10, and that number is
            // what is sent.
            writer.Write((int)this.Protocol);
            // SampleMode is sent as None 0, ByTime 1 or ByDistance 2.
            writer.Write((int)this.SampleMode);
            writer.Write(this.SamplePrecision);
            // Both lists must be set before serializing, even for a scan type that uses only one,
            // because both are written with no null check.
            this.FullBandRequestDataList.Serialize(writer);
            this.ChannelRequestDataList.Serialize(writer);
        }

        /// <summary>
        /// Gets the length for the serialization.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // Counts the same fields Serialize writes: three ints and one float add 16 bytes
                // to the base, plus the two list sizes. A field added to Serialize needs adding
                // here too.
                return base.SerializeSize
                    + sizeof(Int32)
                    + sizeof(Int32)
                    + sizeof(Int32)
                    + sizeof(Single)
                    + this.FullBandRequestDataList.SerializeSize()
                    + this.ChannelRequestDataList.SerializeSize();
            }
        }
        #endregion
    }
}
