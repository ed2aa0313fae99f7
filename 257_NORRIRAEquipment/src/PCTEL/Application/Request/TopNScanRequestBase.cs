/*
 * Builds the fixed-size body of a Top-N pilot scan request. The constructor passes the
 * argument-free SizeOf length to the base and creates the typed fields, one reserved short and
 * seven reserved bytes against the message. It then sets the scan number and a pilot count of one.
 * Public properties cover the scan setup, while protected Reserved properties give derived
 * requests timing and averaging settings with their own range checks. The pilot-count check is a
 * virtual hook that derived requests can narrow, and the protocol to scan also feeds the message
 * header.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Services.Scan.Enums;
namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    [Serializable]
    public abstract class TopNScanRequestBase : TopNScanMessage, IScanMessage
    {
        private ByteField m_returnBlock;
        private ShortField m_scanNumber;
        private ShortField m_numberOfPilots;
        private ShortField m_bandToUse;
        private ShortField m_protocolToScan;
        private ShortField m_dataMode;
        private ShortField m_channel;
        private ByteField m_channelStyle;
        private ByteField m_timeOffset;
        private ByteField m_correlationTaps;
        private ByteField m_timingMode;
        private ShortField m_chipWindowSize;
        private ShortField m_averagingCount;
        private ShortField m_pnThreshold;
        /// <summary>
        /// This lives only in this object, not as a field created against the message, so it takes
        /// up none of the SizeOf bytes.
        /// </summary>
        private bool m_systemInformation;

        // Written (it stood nowhere; the TopN requests call it): the request's fields in the order declared, then the
        // reserved fields SizeOf counts (the layout is a guess).
        protected TopNScanRequestBase(short scanNumber)
            : base(SizeOf)
        {
            m_returnBlock = new ByteField(this);
            m_scanNumber = new ShortField(this);
            m_numberOfPilots = new ShortField(this);
            m_bandToUse = new ShortField(this);
            m_protocolToScan = new ShortField(this);
            m_dataMode = new ShortField(this);
            m_channel = new ShortField(this);
            m_channelStyle = new ByteField(this);
            m_timeOffset = new ByteField(this);
            m_correlationTaps = new ByteField(this);
            m_timingMode = new ByteField(this);
            m_chipWindowSize = new ShortField(this);
            m_averagingCount = new ShortField(this);
            m_pnThreshold = new ShortField(this);
            // A reserved short and then seven reserved bytes. No property reads or writes them.
            new ShortField(this);
            for (int i = 0; i < 7; i++)
            {
                new ByteField(this);
            }

            // This runs after every field exists. NumberOfPilots goes through its public setter,
            // so the virtual check runs from the base constructor and dispatches to any derived
            // override before the derived constructor body. The value 1 passes both the 1–32
            // default and the 1–8 override, and an override must not rely on state that the
            // derived constructor sets.
            ScanNumber = scanNumber;
            NumberOfPilots = 1;
        }
        public ReturnBlock ReturnBlock
        {
            get
            {
                return (ReturnBlock)m_returnBlock.Value;
            }
            private set
            {
                m_returnBlock.Value = (byte)value;
            }
        }
        public short ScanNumber
        {
            get
            {
                return m_scanNumber.Value;
            }
            private set
            {
                // Only the constructor sets this. Scan numbers from 0 to 254 are accepted, and
                // failing either bound throws ArgumentOutOfRangeException, which aborts
                // construction.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Channel out of range (0-254)");
                }
                if (value > 254)
                {
                    throw new ArgumentOutOfRangeException("value", "Channel out of range (0-254)");
                }
                m_scanNumber.Value = value;
            }
        }
        public short NumberOfPilots
        {
            get
            {
                return m_numberOfPilots.Value;
            }
            set
            {
                // The value is validated before it is written, so a rejected count leaves the
                // stored value unchanged. The allowed range depends on the runtime type: 1–32 here
                // unless an override narrows it.
                this.OnValidateNumberOfPilots(value);
                m_numberOfPilots.Value = value;
            }
        }
        public RFDeviceBandCode BandToUse
        {
            get
            {
                return (RFDeviceBandCode)m_bandToUse.Value;
            }
            set
            {
                m_bandToUse.Value = ((short)value);
            }
        }
        public ProtocolCode ProtocolToScan
        {
            get
            {
                return (ProtocolCode)m_protocolToScan.Value;
            }
            set
            {
                m_protocolToScan.Value = ((short)value);
            }
        }
        public DataModes DataMode
        {
            get
            {
                return (DataModes)m_dataMode.Value;
            }
            set
            {
                m_dataMode.Value = ((short)value);
            }
        }
        public short Channel
        {
            get
            {
                return m_channel.Value;
            }
            set
            {
                // Channel, channel style, PN threshold, band, protocol and data mode take any
                // value of their type without a check.
                m_channel.Value = value;
            }
        }
        public ChannelStyle ChannelStyle
        {
            get
            {
                return (ChannelStyle)m_channelStyle.Value;
            }
            set
            {
                m_channelStyle.Value = ((byte)value);
            }
        }
        public short PNThreshold
        {
            get
            {
                return m_pnThreshold.Value;
            }
            set
            {
                m_pnThreshold.Value = value;
            }
        }
        public bool SystemInformationScan
        {
            get
            {
                return m_systemInformation;
            }
            set
            {
                m_systemInformation = value;
            }
        }
        /// <summary>
        /// The default pilot-count rule is 1 to 32 inclusive. An override replaces it entirely
        /// unless the override calls this method.
        /// </summary>
        protected virtual void OnValidateNumberOfPilots(short value)
        {
            if (value < 1 || value > 32)
            {
                throw new ArgumentOutOfRangeException("value", "Number of pilots out of range (1-32)");
            }
        }
        protected byte ReservedTimeOffset
        {
            get
            {
                return m_timeOffset.Value;
            }
            set
            {
                // Accepts 0 to 149. For example, 150 throws, and the stored offset keeps its
                // previous value.
                if (value < 0 || value > 149)
                {
                    throw new ArgumentOutOfRangeException("value", "Value out of range (0-149)");
                }
                m_timeOffset.Value = value;
            }
        }
        /// <summary>
        /// Chip window size, correlation taps and timing mode are written as given, with no range
        /// check.
        /// </summary>
        protected short ReservedChipWindowSize
        {
            get
            {
                return m_chipWindowSize.Value;
            }
            set
            {
                m_chipWindowSize.Value = value;
            }
        }
        protected byte ReservedCorrelationTaps
        {
            get
            {
                return m_correlationTaps.Value;
            }
            set
            {
                m_correlationTaps.Value = value;
            }
        }
        protected TimingMode ReservedTimingMode
        {
            get
            {
                return (TimingMode)m_timingMode.Value;
            }
            set
            {
                m_timingMode.Value = ((byte)value);
            }
        }
        protected short ReservedAveragingCount
        {
            get
            {
                return m_averagingCount.Value;
            }
            set
            {
                // The averaging count must be 0–25. For example, 26 throws with the "not more than
                // 25" message and leaves the field unchanged.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Value out of range. Not less than 0");
                }
                if (value > 25)
                {
                    throw new ArgumentOutOfRangeException("value", "Value out of range. Not more than 25");
                }
                m_averagingCount.Value = value;
            }
        }
        /// <summary>
        /// The header protocol code follows ProtocolToScan at the moment the base calls this hook.
        /// </summary>
        protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
        {
            return this.ProtocolToScan;
        }
        /// <summary>
        /// This is static because it is evaluated as the base constructor argument, before the
        /// instance exists. It takes no input, so every Top-N request gets the same length: 9 ×
        /// ShortField.SizeOf plus 12 × ByteField.SizeOf. The 12 bytes correspond to the five byte
        /// fields plus the seven reserved bytes.
        /// </summary>
        private static int SizeOf
        {
            get
            {
                int num = 0;
                num = 9 * ShortField.SizeOf;
                num += 12 * ByteField.SizeOf;
                return num;
            }
        }
    }
}
