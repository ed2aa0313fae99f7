/*
 * Describes the scan general header element with identifier 0x8003. It holds five short values
 * (scan number, band, protocol, data mode, frequency channel), three byte values (channel style,
 * return block, loop count) and three further bytes with no property. SetupFields builds every
 * field over the parent message when the element is constructed, and the enum properties convert
 * between their enum and the stored short or byte. Return block and loop count have private
 * setters, so outside code can only read them.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    [Serializable]
    [CLSCompliant(false)]
    public class ScanGeneralHeader : Element
    {
        public const ushort ScanGeneralHeaderId = 0x8003;
        #region Private Fields

        private ShortField m_scanNumber;
        private ShortField m_bandToUse;
        private ShortField m_protocolToScan;
        private ShortField m_dataMode;
        private ShortField m_frequencyChannel;
        private ByteField m_channelStyle;
        private ByteField m_returnBlock;
        private ByteField m_loopCount;

        #endregion

        #region Public Properties

        public short ScanNumber
        {
            get { return m_scanNumber.Value; }
            set
            {
                // Scan numbers outside 0 to 254 throw, and the stored value stays unchanged.
                if(value<0 || value>254)
                    throw new ArgumentOutOfRangeException(ExMessages.OutOfRange, "Value valid range is 0 to 254");

                m_scanNumber.Value = value;
            }
        }

        public RFDeviceBandCode BandToUse
        {
            // The cast back to the enum does not check the value, so a stored number with no
            // matching enum member is returned as it is.
            get { return (RFDeviceBandCode)m_bandToUse.Value; }
            set { m_bandToUse.Value = (short)value; }
        }

        public ProtocolCode ProtocolToScan
        {
            get { return (ProtocolCode)m_protocolToScan.Value; }
            set { m_protocolToScan.Value = (short)value; }
        }

        public DataModes DataMode
        {
            get { return (DataModes)m_dataMode.Value; }
            set { m_dataMode.Value = (short)value; }
        }

        public short FrequencyChannel
        {
            get { return m_frequencyChannel.Value; }
            set { m_frequencyChannel.Value = value; }
        }

        public ChannelStyle ChannelStyle
        {
            get { return (ChannelStyle)m_channelStyle.Value; }
            // The enum value is narrowed to short and then to byte, so outside a checked context
            // only its low eight bits are stored.
            set { m_channelStyle.Value = (byte)(short)value; }
        }

        public ReturnBlock ReturnBlock
        {
            get { return (ReturnBlock) m_returnBlock.Value; }
            private set { m_returnBlock.Value = (byte) value; }
        }

        public byte LoopCount
        {
            get { return m_loopCount.Value; }
            private set { m_loopCount.Value = value; }
        }
        #endregion

        #region Private Methods

        public static int SizeOfFields
        {
            get
            {
                int length = 0;
                length += Element.SizeOfFields;
                // Five shorts and three bytes cover the named fields; the second three-byte term
                // covers the unnamed three-byte array created at the end of SetupFields.
                length += 5 * ShortField.SizeOf;
                length += 3 * ByteField.SizeOf;
                length += 3*ByteField.SizeOf;
                return length;
            }
        }

        // Written (it stood nowhere): the element read from, or built into, its message after its identifier.
        internal ScanGeneralHeader(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            SetupFields(parent);
        }

        private void SetupFields(EnhancedMessage parent)
        {
            m_scanNumber = new ShortField(parent);
            m_bandToUse = new ShortField(parent);
            m_protocolToScan = new ShortField(parent);
            m_dataMode = new ShortField(parent);
            m_frequencyChannel = new ShortField(parent);
            m_channelStyle = new ByteField(parent);
            m_returnBlock = new ByteField(parent);
            m_loopCount = new ByteField(parent);
            // This array is not kept in a field, so no property reads or writes it. It is created
            // after the loop count, and SizeOfFields counts its three bytes.
            new ByteArrayField(3, parent);
        }

        private static short ScanGeneralHeaderBodyLength
        {
            get
            {
                return (short) (SizeOfFields - Element.SizeOfFields);
            }
        }
        #endregion
    }
}
