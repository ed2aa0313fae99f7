/*
 * Builds the fixed-layout body of an RSSI scan request for a set of channels. The static size()
 * works out the message length from the channel count before the base is constructed. The
 * constructor then creates one typed field per setting, five reserved bytes and one channel field
 * per channel. The properties read and write those fields, converting enums to and from the stored
 * short or byte. The protocol to scan also supplies the header protocol code through the base
 * hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    [Serializable]
    public abstract class RssiScanRequestBase : RssiScanMessage, IScanMessage
    {
        private ByteField m_returnBlock;
        private ByteField m_outputMode;
        private ShortField m_scanNumber;
        private ShortField m_numberOfChannels;
        private ShortField m_bandToUse;
        private ShortField m_protocolToScan;
        private ShortField m_dataMode;
        private ByteField m_protocolSpecificParameter;
        /// <summary>
        /// Holds the message's own ChannelDataField entries, one per input channel and in input
        /// order, rather than the caller's objects.
        /// </summary>
        private List<ChannelData> m_channels;

        // Written (it stood nowhere; RssiScanRequest calls it): the request's fields in the order declared, the
        // reserved bytes size() counts, then one channel data field per channel (the layout is a guess).
        protected RssiScanRequestBase(short scanNumber, IEnumerable<ChannelData> channels)
            : base(size(channels))
        {
            // Every field is created against this message. size() counts this same set: three byte
            // fields, five short fields, the five reserved bytes below and one channel entry per
            // channel.
            m_returnBlock = new ByteField(this);
            m_outputMode = new ByteField(this);
            m_scanNumber = new ShortField(this);
            m_numberOfChannels = new ShortField(this);
            m_bandToUse = new ShortField(this);
            m_protocolToScan = new ShortField(this);
            m_dataMode = new ShortField(this);
            m_protocolSpecificParameter = new ByteField(this);
            for (int i = 0; i < 5; i++)
            {
                new ByteField(this);
            }

            m_channels = new List<ChannelData>();
            // The sequence must yield the same items on this second pass, because size() has
            // already enumerated it to compute the length.
            foreach (ChannelData channel in channels)
            {
                m_channels.Add(new ChannelDataField(this, channel.Channel, channel.ChannelStyle));
            }

            // These are set only after the fields exist, because the setters write into them. An
            // empty channel sequence gives NumberOfChannels 0.
            ScanNumber = scanNumber;
            NumberOfChannels = (short)m_channels.Count;
        }
        public byte ReturnBlock
        {
            get
            {
                return m_returnBlock.Value;
            }
            private set
            {
                m_returnBlock.Value = value;
            }
        }
        public short ScanNumber
        {
            get
            {
                return m_scanNumber.Value;
            }
            // Only the constructor sets this. A value outside 0–254 throws
            // ArgumentOutOfRangeException, which aborts construction.
            private set
            {
                if (value < 0 || value > 254)
                {
                    throw new ArgumentOutOfRangeException("value", "Channel out of range (0-254)");
                }
                m_scanNumber.Value = value;
            }
        }
        public short NumberOfChannels
        {
            get
            {
                return m_numberOfChannels.Value;
            }
            private set
            {
                m_numberOfChannels.Value = value;
            }
        }
        /// <summary>
        /// Stored as the enum's short value. The getter casts back without checking that the value
        /// is a defined member.
        /// </summary>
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
        protected OutputMode ReservedOutputMode
        {
            get
            {
                return (OutputMode)m_outputMode.Value;
            }
            set
            {
                m_outputMode.Value = ((byte)value);
            }
        }
        protected byte ReservedProtocolSpecificParameter
        {
            get
            {
                return m_protocolSpecificParameter.Value;
            }
            set
            {
                m_protocolSpecificParameter.Value = value;
            }
        }
        /// <summary>
        /// The header protocol code is whatever ProtocolToScan holds when the base calls this hook.
        /// </summary>
        protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
        {
            return this.ProtocolToScan;
        }
        /// <summary>
        /// This is static because it runs as the base constructor argument, before any field
        /// exists, so it counts from the sequence alone. With two channels it gives 3 + 5 = 8 ×
        /// ByteField.SizeOf, plus 2 × ChannelDataField.SizeOfChannelData, plus 5 ×
        /// ShortField.SizeOf. Enumerable.Count throws ArgumentNullException for a null sequence.
        /// </summary>
        private static int size(IEnumerable<ChannelData> channels)
        {
            int num = 0;
            num += 3 * ByteField.SizeOf;
            num += channels.Count<ChannelData>() * ChannelDataField.SizeOfChannelData;
            num += 5 * ByteField.SizeOf;
            num += 5 * ShortField.SizeOf;
            return num;
        }
    }
}
