/*
 * Holds the parameters of a signal scan start request and converts them to and from a binary
 * layout whose content depends on the frame version. Serialize writes fields in blocks, each gated
 * on FrameSerializeVersion. Deserialize reads the same blocks in the same order, gated on the
 * version recorded with the data. SerializeSize adds up the byte counts of those same blocks. All
 * three must change together: a field written but not counted, or read out of order, shifts every
 * later field. Each newer version only appends a block after the older ones, so data written at an
 * older version simply lacks the trailing fields, and deserialization leaves them untouched.
 */
namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Start scan request.
    /// </summary>
    [Serializable]
    public class StartSignalScanFrame : ObjectFrame
    {
        /// <summary>
        /// These three collections are created once and never replaced; their getters hand out
        /// these same instances, so callers fill them in place, and Deserialize appends to them
        /// rather than swapping in new ones.
        /// </summary>
        private Collection<int> channels = new Collection<int>();
        private Collection<string> bands = new Collection<string>();
        private Collection<float> ratios = new Collection<float>();
        private int scanId;
        private CyclicPrefixMode cyclicPrefixMode;
        private FrameConfigurations frameConfigurations;
        private DuplexMode duplexMode;
        private float measurementRate;
        private bool scanReferenceSignal;
        /// <summary>
        /// A null value means the option is not set; from version 2.1 it is sent as a presence
        /// flag, followed by the value only when the flag is true.
        /// </summary>
        private NarrowbandRsCinrModes? narrowbandRsCinrModesOptional;
        private NarrowbandRsCinrFilterMode? narrowbandRsCinrFilterModeOptional;
        private SyncRatioType syncRatioType;
        private float lowerRatioLimit;
        private float upperRatioLimit;
        private LteBandwidth lteBandwidth;
        private MimoMode mimoMode;

        /// <summary>
        /// Initializes a new instance of the StartSignalScanFrame. Set
        /// LteBandwidth.Bw1400KHz as default value.
        /// </summary>
        /// <param name="highestSupportedVersion">
        /// Highest supported version.
        /// </param>
        public StartSignalScanFrame(System.Version highestSupportedVersion)
            : base(MessageIdentity.NorriraSignalScannerStart, highestSupportedVersion, 0)
        {
            // Version 2.2 data is the first to carry the bandwidth, so on an instance built here,
            // reading older data leaves this default in place.
            this.Bandwidth = LteBandwidth.Bw1400KHz;
        }

        /// <summary>
        /// Initializes a new instance of the StartSignalScanFrame at the highest supported version.
        /// </summary>
        public StartSignalScanFrame()
            : this(HighestSupportedVersion)
        {
        }
        
        /// <summary>
        /// Gets or sets start scan identifier.
        /// </summary>
        public int ScanId
        {
            get { return this.scanId; }
            set { this.scanId = value; }
        }

        /// <summary>
        /// Gets or sets Cyclic Prefix Mode.
        /// This is used in LTE primary/secondary synchronization.
        /// </summary>
        public CyclicPrefixMode CyclicPrefixMode
        {
            get { return this.cyclicPrefixMode; }
            set { this.cyclicPrefixMode = value; }
        }

        /// <summary>
        /// Gets or sets Frame Configuration.
        /// This is used in LTE primary/secondary synchronization.
        /// </summary>
        public FrameConfigurations FrameConfigurations
        {
            get { return this.frameConfigurations; }
            set { this.frameConfigurations = value; }
        }

        /// <summary>
        /// Gets or sets Frame Structure (duplex mode).
        /// This is used in LTE primary/secondary synchronization.
        /// </summary>
        public DuplexMode FrameStructure
        {
            get { return this.duplexMode; }
            set { this.duplexMode = value; }
        }

        /// <summary>
        /// Gets or sets measurement rate.
        /// </summary>
        public float MeasurementRate
        {
            get { return this.measurementRate; }
            set { this.measurementRate = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to scan for reference signal.
        /// </summary>
        public bool ScanReferenceSignal
        {
            get { return this.scanReferenceSignal; }
            set { this.scanReferenceSignal = value; }
        }

        /// <summary>
        /// Gets or sets Narrowband RS CINR modes.
        /// </summary>
        public NarrowbandRsCinrModes? NarrowbandRsCinrModesOptional
        {
            get
            {
                return this.narrowbandRsCinrModesOptional;
            }

            set
            {
                this.narrowbandRsCinrModesOptional = value;
            }
        }

        /// <summary>
        /// Gets or sets Narrowband RS CINR Filter modes
        /// </summary>
        public NarrowbandRsCinrFilterMode? NarrowbandRsCinrFilterModeOptional
        {
            get
            {
                return this.narrowbandRsCinrFilterModeOptional;
            }

            set
            {
                this.narrowbandRsCinrFilterModeOptional = value;
            }
        }

        /// <summary>
        /// Gets or sets SyncRatioType.
        /// This is used in LTE primary/secondary synchronization.
        /// </summary>
        public SyncRatioType SyncRatioType
        {
            get
            {
                return this.syncRatioType;
            }

            set
            {
                this.syncRatioType = value;
            }
        }

        /// <summary>
        /// Gets or sets lowerRatioLimit.
        /// This is used in LTE primary/secondary synchronization.
        /// </summary>
        public float LowerRatioLimit
        {
            get
            {
                return this.lowerRatioLimit;
            }

            set
            {
                this.lowerRatioLimit = value;
            }
        }

        /// <summary>
        /// Gets or sets upperRatioLimit.
        /// This is used in LTE primary/secondary synchronization.
        /// </summary>
        public float UpperRatioLimit
        {
            get
            {
                return this.upperRatioLimit;
            }

            set
            {
                this.upperRatioLimit = value;
            }
        }

        /// <summary>
        /// Gets the channel collection.
        /// </summary>
        public Collection<int> Channels
        {
            get
            {
                return this.channels;
            }
        }

        /// <summary>
        /// Gets the band collection.
        /// </summary>
        public Collection<string> Bands
        {
            get
            {
                return this.bands;
            }
        }

        /// <summary>
        /// Gets FixedRatioCollection.
        /// </summary>
        public Collection<float> FixedRatioCollection
        {
            get
            {
                return this.ratios;
            }
        }

        /// <summary>
        /// Gets or sets the bandwidth. Default: LteBandwidth.Bw1400KHz
        /// </summary>
        public LteBandwidth Bandwidth
        {
            get
            {
                return this.lteBandwidth;
            }

            set
            {
                this.lteBandwidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the MIMO mode.
        /// </summary>
        public MimoMode Mimo
        {
            get
            {
                return this.mimoMode;
            }

            set
            {
                this.mimoMode = value;
            }
        }

        /// <summary>
        /// Gets the highest supported version.
        /// </summary>
        private static Version HighestSupportedVersion
        {
            // The parameterless constructor uses this value, and it matches the newest block
            // handled in Serialize, Deserialize and SerializeSize. Raising it requires a new
            // appended block in all three.
            get { return SerializeVersion.Version_2_2; }
        }

        /// <summary>
        /// Deserialize object.
        /// </summary>
        /// <param name="input">
        /// Stream to deserialize from.
        /// </param>
        /// <param name="serializedVersion">
        /// Version of serialized data.
        /// </param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The reader wraps the caller's stream and is not disposed; disposing a BinaryReader
            // would close that stream by default.
            BinaryReader reader = new BinaryReader(input);
            
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Enum values travel as Int32. The cast accepts any integer, so numbers that match
                // no defined member pass through unchanged.
                this.CyclicPrefixMode = (CyclicPrefixMode)reader.ReadInt32();
                this.FrameConfigurations = (FrameConfigurations)reader.ReadInt32();
                this.FrameStructure = (DuplexMode)reader.ReadInt32();
                this.MeasurementRate = reader.ReadSingle();
                // ReadBoolean consumes a single byte, which is why SerializeSize counts this field
                // as 1 rather than 4.
                this.ScanReferenceSignal = reader.ReadBoolean();

                this.SyncRatioType = (SyncRatioType)reader.ReadInt32();

                this.LowerRatioLimit = reader.ReadSingle();
                this.UpperRatioLimit = reader.ReadSingle();

                // This is the ratio count, followed by that many 4-byte floats. A count of zero or
                // less skips the loop and adds nothing.
                int i = reader.ReadInt32();

                for (int j = 0; j < i; j++)
                {
                    float value = reader.ReadSingle();
                    this.ratios.Add(value);
                }

                int channelCount = reader.ReadInt32();
                for (int j = 0; j < channelCount; j++)
                {
                    int channel = reader.ReadInt32();
                    this.channels.Add(channel);
                }

                int bandCount = reader.ReadInt32();
                for (int j = 0; j < bandCount; j++)
                {
                    // Band strings are read through the helper from the underlying stream, in the
                    // format written by ObjectFrameSerializationHelper.Serialize(writer, band).
                    string band = ObjectFrameSerializationHelper.DeserializeString(input);
                    this.bands.Add(band);
                }
            }

            // Version 2.0 appends only the scan identifier, directly after the version 1.0 block.
            if (serializedVersion >= SerializeVersion.Version_2_0)
            {
                this.ScanId = reader.ReadInt32();
            }

            if (serializedVersion >= SerializeVersion.Version_2_1)
            {
                // Each optional is preceded by a one-byte presence flag. When the flag is false,
                // no value follows and the property keeps its current value, which is null on a
                // new instance.
                if (reader.ReadBoolean())
                {
                    this.NarrowbandRsCinrModesOptional = (NarrowbandRsCinrModes)reader.ReadInt32();
                }

                if (reader.ReadBoolean())
                {
                    this.NarrowbandRsCinrFilterModeOptional = (NarrowbandRsCinrFilterMode)reader.ReadInt32();
                }
            }

            // Version 2.2 appends bandwidth and MIMO mode. Data from older versions leaves both at
            // whatever the instance already held.
            if (serializedVersion >= SerializeVersion.Version_2_2)
            {
                this.Bandwidth = (LteBandwidth)reader.ReadInt32();
                this.Mimo = (MimoMode)reader.ReadInt32();
            }
        }

        /// <summary>
        /// Serialize object.
        /// </summary>
        /// <param name="output">
        /// Stream to serialize to.
        /// </param>
        protected override void Serialize(Stream output)
        {
            // Like the reader, this writer wraps the caller's stream and is left undisposed so the
            // stream stays open.
            BinaryWriter writer = new BinaryWriter(output);

            // The write order here must match the read order in Deserialize field for field, since
            // the layout carries no field tags.
            if (this.FrameSerializeVersion >= SerializeVersion.Version_1_0)
            {
                writer.Write((int)this.CyclicPrefixMode);
                writer.Write((int)this.FrameConfigurations);
                writer.Write((int)this.FrameStructure);
                writer.Write(this.MeasurementRate);
                writer.Write(this.ScanReferenceSignal);
                writer.Write((int)this.SyncRatioType);
                writer.Write(this.LowerRatioLimit);
                writer.Write(this.UpperRatioLimit);

                // Each collection is written as an Int32 count followed by its items; Deserialize
                // relies on that count to know how many items to read.
                int ratioCollectionCount = this.FixedRatioCollection.Count();
                writer.Write(ratioCollectionCount);

                foreach (float item in this.FixedRatioCollection)
                {
                    float ratio = item;
                    writer.Write(ratio);
                }

                int channelCount = this.Channels.Count();
                writer.Write(channelCount);

                foreach (int channel in this.Channels)
                {
                    writer.Write(channel);
                }

                int bandCount = this.Bands.Count();
                writer.Write(bandCount);
                foreach (string band in this.Bands)
                {
                    // Each band is written by the helper, and SerializeSize asks the same helper
                    // for each band's byte length so the two stay consistent.
                    ObjectFrameSerializationHelper.Serialize(writer, band);
                }
            }

            if (this.FrameSerializeVersion >= SerializeVersion.Version_2_0)
            {
                writer.Write(this.ScanId);
            }

            if (this.FrameSerializeVersion >= SerializeVersion.Version_2_1)
            {
                // The presence flag is written first so that a reader knows whether an Int32
                // follows.
                writer.Write(this.NarrowbandRsCinrModesOptional.HasValue);
                if (this.NarrowbandRsCinrModesOptional.HasValue)
                {
                    // ReSharper disable once PossibleInvalidOperationException
                    writer.Write((int)this.NarrowbandRsCinrModesOptional.Value);
                }

                writer.Write(this.NarrowbandRsCinrFilterModeOptional.HasValue);
                if (this.NarrowbandRsCinrFilterModeOptional.HasValue)
                {
                    // ReSharper disable once PossibleInvalidOperationException
                    writer.Write((int)this.NarrowbandRsCinrFilterModeOptional.Value);
                }
            }

            // The same version test as in Deserialize, which keeps the 2.2 fields last in the
            // layout.
            if (this.FrameSerializeVersion >= SerializeVersion.Version_2_2)
            {
                writer.Write((int)this.Bandwidth);
                writer.Write((int)this.Mimo);
            }
        }

        /// <summary>
        /// Serialize size.
        /// </summary>
        /// <returns>Size of serialized message.</returns>
        protected override int SerializeSize
        {
            get
            {
                // Worked example at version 2.2 with 2 ratios, 3 channels, no bands and both
                // optionals null: the 1.0 block gives 29 fixed bytes, plus 4+8 for ratios, 4+12
                // for channels and 4 for the band count, which is 61. Version 2.0 adds 4 to make
                // 65, the two flags bring it to 67, and version 2.2 adds 8 for a total of 75.
                int size = 0;

                if (this.FrameSerializeVersion >= SerializeVersion.Version_1_0)
                {
                    size += 4;
                    size += 4;
                    size += 4;
                    size += 4;
                    // One byte for the ScanReferenceSignal boolean.
                    size += 1;

                    size += 4;
                    size += 4;
                    size += 4;

                    size += 4;
                    // Each ratio is a 4-byte float.
                    size += this.FixedRatioCollection.Count() * 4;

                    size += 4;
                    size += this.Channels.Count() * 4;
                    size += 4;
                    // Band sizes vary with their content, so each one is measured through the
                    // helper instead of using a fixed width.
                    foreach (string band in this.Bands)
                    {
                        size += ObjectFrameSerializationHelper.SerializeSize(band);
                    }
                }

                if (this.FrameSerializeVersion >= SerializeVersion.Version_2_0)
                {
                    size += 4;
                }

                if (this.FrameSerializeVersion >= SerializeVersion.Version_2_1)
                {
                    size += 1;
                    // The 4-byte value is counted only when present, mirroring the conditional
                    // write in Serialize.
                    if (this.NarrowbandRsCinrModesOptional.HasValue)
                    {
                        size += 4;
                    }

                    size += 1;
                    if (this.NarrowbandRsCinrFilterModeOptional.HasValue)
                    {
                        size += 4;
                    }
                }

                // Bandwidth and MIMO mode take 4 bytes each, as Int32 enum values.
                if (this.FrameSerializeVersion >= SerializeVersion.Version_2_2)
                {
                    size += 4;
                    size += 4;
                }

                return size;
            }
        }
    }
}
