/*
 * Holds the settings of a signal scan request: scan type, a top count, sort order, a set of
 * measurement switches, frame-structure settings, a measure bandwidth and two request-data lists.
 * Serialize writes these after the common request block in a fixed binary order, and Deserialize
 * reads them back in that same order. SerializeSize adds up their byte widths, so the three
 * members must change together. Setters are internal, so code outside this assembly can only read
 * the values, which Deserialize or in-assembly code fills in.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Request
{
    #region

    using System;
    using System.IO;

    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Frames.Garterio.Items;
    using NORRIRA.IdentityRepository;

    #endregion

    
    /// <summary>Frame of Signal scan request</summary> 
    [Serializable]
    public class SignalScanRequestFrame : GarterioApiRequestFrame
    {
        /// <summary>
        /// A frame of this kind at the default version; its fields are set by the sender or read by Deserialize.
        /// </summary>
        public SignalScanRequestFrame()
            : base(MessageIdentity.GarterioSignalScanRequest, DefaultVersion)
        {
        }

        private LteSignalScanType scanType;

        /// <summary>
        /// Kept when a payload older than Version_1_0 is read, because Deserialize then returns
        /// before assigning TopNumber; otherwise the value read replaces it.
        /// </summary>
        private int topNumber = 24;

        private LtePilotScanSortType sortType;

        private int siBMessages;

        private bool pssMeasurement;

        private bool sssMeasurement;

        private bool rs0Measurement;

        private bool rs1Measurement;

        private bool timeslotMeasurement;

        private bool bchMeasurement;

        private bool cochannelDetectionMeasurement;

        private bool multiPathMeasurement;

        private bool rBMeasurement;

        /// <summary>
        /// Like topNumber, this initial None survives only when Deserialize stops at the version
        /// check.
        /// </summary>
        private LteFrameStructureType frameStructureType = LteFrameStructureType.None;

        private byte upLinkDownlinkConfiguration;

        private byte specialSubframeConfiguration;

        private bool fourAntennaMeasurement;

        /// <summary>
        /// The default BW20MHz stays only on a new frame or one read from a pre-Version_1_0
        /// payload.
        /// </summary>
        private LteScanMeasureBandwidth measureBandwidth = LteScanMeasureBandwidth.BW20MHz;

        private SignalFullBandRequestDataList fullBandRequestDataList;

        private SignalCellRequestDataList cellRequestDataList;

        public LteSignalScanType ScanType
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

        public int TopNumber
        {
            get
            {
                return this.topNumber;
            }

            internal set
            {
                this.topNumber = value;
            }
        }

        public LtePilotScanSortType SortType
        {
            get
            {
                return this.sortType;
            }

            internal set
            {
                this.sortType = value;
            }
        }

        public int SIBMessages
        {
            get
            {
                return this.siBMessages;
            }

            internal set
            {
                this.siBMessages = value;
            }
        }

        public bool PSSMeasurement
        {
            get
            {
                return this.pssMeasurement;
            }

            internal set
            {
                this.pssMeasurement = value;
            }
        }

        public bool SSSMeasurement
        {
            get
            {
                return this.sssMeasurement;
            }

            internal set
            {
                this.sssMeasurement = value;
            }
        }

        public bool RS0Measurement
        {
            get
            {
                return this.rs0Measurement;
            }

            internal set
            {
                this.rs0Measurement = value;
            }
        }

        public bool RS1Measurement
        {
            get
            {
                return this.rs1Measurement;
            }

            internal set
            {
                this.rs1Measurement = value;
            }
        }

        public bool TimeslotMeasurement
        {
            get
            {
                return this.timeslotMeasurement;
            }

            internal set
            {
                this.timeslotMeasurement = value;
            }
        }

        public bool BCHMeasurement
        {
            get
            {
                return this.bchMeasurement;
            }

            internal set
            {
                this.bchMeasurement = value;
            }
        }

        public bool CoChannelDetectionMeasurement
        {
            get
            {
                return this.cochannelDetectionMeasurement;
            }

            internal set
            {
                this.cochannelDetectionMeasurement = value;
            }
        }

        public bool MultiPathMeasurement
        {
            get
            {
                return this.multiPathMeasurement;
            }

            internal set
            {
                this.multiPathMeasurement = value;
            }
        }

        public bool RBMeasurement
        {
            get
            {
                return this.rBMeasurement;
            }

            internal set
            {
                this.rBMeasurement = value;
            }
        }

        public LteFrameStructureType FrameStructureType
        {
            get
            {
                return this.frameStructureType;
            }

            internal set
            {
                this.frameStructureType = value;
            }
        }

        public byte UpLinkDownlinkConfiguration
        {
            get
            {
                return this.upLinkDownlinkConfiguration;
            }

            internal set
            {
                this.upLinkDownlinkConfiguration = value;
            }
        }

        public byte SpecialSubframeConfiguration
        {
            get
            {
                return this.specialSubframeConfiguration;
            }

            internal set
            {
                this.specialSubframeConfiguration = value;
            }
        }

        public bool FourAntennaMeasurement
        {
            get
            {
                return this.fourAntennaMeasurement;
            }

            internal set
            {
                this.fourAntennaMeasurement = value;
            }
        }

        public LteScanMeasureBandwidth MeasureBandwidth
        {
            get
            {
                return this.measureBandwidth;
            }

            internal set
            {
                this.measureBandwidth = value;
            }
        }

        public SignalFullBandRequestDataList FullBandRequestDataList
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

        public SignalCellRequestDataList CellRequestDataList
        {
            get
            {
                return this.cellRequestDataList;
            }

            internal set
            {
                this.cellRequestDataList = value;
            }
        }

        /// <summary>
        /// The constructor stamps new frames with this version, and Deserialize checks against the
        /// same Version_1_0 value, so a payload older than it carries none of this class's fields.
        /// </summary>
        internal static Version DefaultVersion
        {
            get
            {
                return SerializeVersion.Version_1_0;
            }
        }

        #region Methods

        /// <summary>
        /// Reads in exactly the order Serialize writes: base fields and common properties, then
        /// four Int32 values, nine Boolean flags, an Int32, two bytes, a Boolean, an Int32 and
        /// finally the two lists.
        /// </summary>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);

            // An older payload ends here. Every field keeps its initializer value: TopNumber stays
            // 24, FrameStructureType stays None and MeasureBandwidth stays BW20MHz, while both
            // list fields stay null.
            if (serializedVersion < SerializeVersion.Version_1_0)
            {
                return;
            }

            // Enums travel as Int32 values, and the cast accepts any Int32, including one that
            // matches no named member.
            this.ScanType = (LteSignalScanType)reader.ReadInt32();

            this.TopNumber = reader.ReadInt32();

            this.SortType = (LtePilotScanSortType)reader.ReadInt32();

            this.SIBMessages = reader.ReadInt32();

            // BinaryReader takes one byte per Boolean, matching the nine single bytes Serialize
            // writes for these flags.
            this.PSSMeasurement = reader.ReadBoolean();
            this.SSSMeasurement = reader.ReadBoolean();
            this.RS0Measurement = reader.ReadBoolean();
            this.RS1Measurement = reader.ReadBoolean();
            this.TimeslotMeasurement = reader.ReadBoolean();
            this.BCHMeasurement = reader.ReadBoolean();
            this.CoChannelDetectionMeasurement = reader.ReadBoolean();
            this.MultiPathMeasurement = reader.ReadBoolean();
            this.RBMeasurement = reader.ReadBoolean();

            // The frame-structure type is the only Int32 between the flag run and the two
            // configuration bytes; reading it with a different width would shift every later
            // field.
            this.FrameStructureType = (LteFrameStructureType)reader.ReadInt32();
            this.UpLinkDownlinkConfiguration = reader.ReadByte();
            this.SpecialSubframeConfiguration = reader.ReadByte();
            this.FourAntennaMeasurement = reader.ReadBoolean();
            this.MeasureBandwidth = (LteScanMeasureBandwidth)reader.ReadInt32();
            // Each list type reads its own layout from the same reader, so its format lives in
            // that class; full-band data comes before cell data.
            this.FullBandRequestDataList = SignalFullBandRequestDataList.Deserialize(reader);
            this.CellRequestDataList = SignalCellRequestDataList.Deserialize(reader);
        }

        /// <summary>
        /// Checks no version and always writes the full current field list after the base and
        /// common-property bytes.
        /// </summary>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);

            // Each enum is cast to int so that BinaryWriter emits 4 bytes, the width Deserialize
            // reads back with ReadInt32.
            writer.Write((int)this.ScanType);
            writer.Write(this.TopNumber);
            writer.Write((int)this.SortType);
            writer.Write(this.SIBMessages);
            writer.Write(this.PSSMeasurement);
            writer.Write(this.SSSMeasurement);
            writer.Write(this.RS0Measurement);
            writer.Write(this.RS1Measurement);
            writer.Write(this.TimeslotMeasurement);
            writer.Write(this.BCHMeasurement);
            writer.Write(this.CoChannelDetectionMeasurement);
            writer.Write(this.MultiPathMeasurement);
            writer.Write(this.RBMeasurement);
            writer.Write((int)this.FrameStructureType);
            // Both configuration values are written as single bytes, and each Boolean flag is one
            // byte, as BinaryWriter encodes them.
            writer.Write(this.UpLinkDownlinkConfiguration);
            writer.Write(this.SpecialSubframeConfiguration);
            writer.Write(this.FourAntennaMeasurement);
            writer.Write((int)this.MeasureBandwidth);
            // Both lists must be non-null here, because their own Serialize methods are called
            // directly on them, full-band first and cell second.
            this.FullBandRequestDataList.Serialize(writer);
            this.CellRequestDataList.Serialize(writer);
        }

        #endregion

        protected override int SerializeSize
        {
            get
            {
                // Must equal the bytes Serialize adds. These are four Int32 values (16), nine
                // Booleans (9), the frame-structure Int32 (4), two bytes plus one Boolean (3) and
                // the bandwidth Int32 (4), which makes 36, plus the sizes the two lists report.
                return base.SerializeSize + 4 + 4 + 4 + 4 + 1 + 1 + 1 + 1 + 1
                       + 1 + 1 + 1 + 1 + 4 + 1 + 1 + 1 + 4 + this.FullBandRequestDataList.SerializeSize()
                       + this.CellRequestDataList.SerializeSize();
            }
        }
    }
}
