using System;
using System.IO;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Request
{
    /// <summary>
    /// Enhanced power scan request. The body is the channel-or-frequency item, then seven 2-byte
    /// fields, then one byte for the number of sweeps, in that order.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedPowerScanRequestFrame : PctelApiRequestFrame
    {
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public EnhancedPowerScanRequestFrame()
            : base(MessageIdentity.EnhancedPowerScanRequest, m_defaultVersion)
        {
        }

        /// <summary>
        /// These fields are [NonSerialized], so only Serialize and Deserialize carry them.
        /// </summary>
        [NonSerialized]
        private ChannelOrFrequency m_channelOrFrequency;

        [NonSerialized]
        private ushort m_epsFlags;

        [NonSerialized]
        private ushort m_timingPeriodMark;

        [NonSerialized]
        private ushort m_timingPeriodMarkOffset;

        [NonSerialized]
        private ushort m_measurementWindow;

        [NonSerialized]
        private ushort m_numberOfBins;

        /// <summary>
        /// Resolution bandwidth and frequency step size are ushort values in Hz, so each can be at
        /// most 65535 Hz.
        /// </summary>
        [NonSerialized]
        private ushort m_resolutionBW;

        [NonSerialized]
        private ushort m_frequencyStepSize;

        [NonSerialized]
        private byte m_numberOfSweeps;

        /// <summary>Gets or sets the channel or frequency.</summary>
        /// <value>Either a channel number or in frequency in Hz.</value>
        public ChannelOrFrequency ChannelOrFrequency
        {
            get
            {
                return m_channelOrFrequency;
            }
            internal set
            {
                m_channelOrFrequency = value;
            }
        }

        /// <summary>Gets the EPS flags.</summary>
        /// <value>The power scan EPS flags.</value>
        public ushort EpsFlags
        {
            get
            {
                return m_epsFlags;
            }
            internal set
            {
                m_epsFlags = value;
            }
        }

        /// <summary>Gets the timing period mark.</summary>
        /// <value>The timing period mark.</value>
        public ushort TimingPeriodMark
        {
            get
            {
                return m_timingPeriodMark;
            }
            internal set
            {
                m_timingPeriodMark = value;
            }
        }

        /// <summary>Gets the timing period mark offset.</summary>
        /// <value>The timing period mark offset.</value>
        public ushort TimingPeriodMarkOffset
        {
            get
            {
                return m_timingPeriodMarkOffset;
            }
            internal set
            {
                m_timingPeriodMarkOffset = value;
            }
        }

        /// <summary>Gets the measurement window.</summary>
        /// <value>The measurement window.</value>
        public ushort MeasurementWindow
        {
            get
            {
                return m_measurementWindow;
            }
            internal set
            {
                m_measurementWindow = value;
            }
        }

        /// <summary>Gets the number of bins.</summary>
        /// <value>The number of power scan bins.</value>
        public ushort NumberOfBins
        {
            get
            {
                return m_numberOfBins;
            }
            internal set
            {
                m_numberOfBins = value;
            }
        }

        /// <summary>Gets the resolution bw.</summary>
        /// <value>The power scan resolution bandwidth in Hz.</value>
        public ushort ResolutionBW
        {
            get
            {
                return m_resolutionBW;
            }
            internal set
            {
                m_resolutionBW = value;
            }
        }

        /// <summary>Gets the size of the frequency step.</summary>
        /// <value>The power scan frequency step size in Hz.</value>
        public ushort FrequencyStepSize
        {
            get
            {
                return m_frequencyStepSize;
            }
            internal set
            {
                m_frequencyStepSize = value;
            }
        }

        /// <summary>Gets the number of sweeps.</summary>
        /// <value>The power scan number of sweeps to be made.</value>
        public byte NumberOfSweeps
        {
            get
            {
                return m_numberOfSweeps;
            }
            internal set
            {
                m_numberOfSweeps = value;
            }
        }

        /// <summary>Deserializes a frame.</summary>
        /// <param name="input">Input stream.</param>
        /// <param name="serializedVersion">Version of the serialized data.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // The reader is not disposed, so the input stream stays open for the caller.
            BinaryReader reader = new BinaryReader(input);

            // Data older than 1.0 reads nothing, so ChannelOrFrequency stays null and the numeric
            // fields stay zero.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The channel-or-frequency item comes first and its length comes from the item
                // itself. The fixed fields after it therefore start at an offset that varies, and
                // any change to this order must be made in Serialize as well.
                ChannelOrFrequency = ChannelOrFrequency.Deserialize(reader);
                EpsFlags = reader.ReadUInt16();
                TimingPeriodMark = reader.ReadUInt16();
                TimingPeriodMarkOffset = reader.ReadUInt16();
                MeasurementWindow = reader.ReadUInt16();
                NumberOfBins = reader.ReadUInt16();
                ResolutionBW = reader.ReadUInt16();
                FrequencyStepSize = reader.ReadUInt16();
                NumberOfSweeps = reader.ReadByte();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);

            // ChannelOrFrequency must be set, because it is dereferenced here and in SerializeSize
            // without a null check. The write order must mirror Deserialize.
            ChannelOrFrequency.Serialize(writer);
            writer.Write(EpsFlags);
            writer.Write(TimingPeriodMark);
            writer.Write(TimingPeriodMarkOffset);
            writer.Write(MeasurementWindow);
            writer.Write(NumberOfBins);
            writer.Write(ResolutionBW);
            writer.Write(FrequencyStepSize);
            writer.Write(NumberOfSweeps);
        }

        protected override int SerializeSize
        {
            get
            {
                // This is the item's own size plus 7 × 2 + 1 = 15 fixed bytes, listed in the order
                // they are written.
                return base.SerializeSize
                    + ChannelOrFrequency.SerializeSize()
                    + 2 //m_epsFlags
                    + 2 //m_timingPeriodMark
                    + 2 //m_timingPeriodMarkOffset
                    + 2 //m_measurementWindow
                    + 2 //m_numberOfBins
                    + 2 //m_resolutionBW
                    + 2 //m_frequencyStepSize
                    + 1 //m_numberOfSweeps
                ;
            }
        }
    }
}
