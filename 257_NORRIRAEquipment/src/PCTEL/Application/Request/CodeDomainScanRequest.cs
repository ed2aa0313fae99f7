/*
 * Builds a code domain scan request whose buffer size is fixed before any field exists. The
 * constructor passes SizeOfFields(numberOfCodeChannels) to the base, then creates each setting
 * field, an unnamed reserved block and a code-channel area against this message. The scan number
 * and channel count are written last, and the scan number is range-checked on the way. The
 * remaining settings are public properties that cast enums down to the byte or short width of
 * their field.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application;

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    [Serializable]
    public class CodeDomainScanRequest : CodeDomainScanMessage, IScanMessage
    {
        /// <summary>
        /// Used both by SizeOfFields and by the reserved field in the constructor, which keeps the
        /// computed size and the created fields in step.
        /// </summary>
        private const int NumberOfReservedBytes = 10;
        private ByteField returnBlock;
        private ShortField scanNumber;
        private ShortField numberOfCodeChannels;
        private ShortField bandToUse;
        private ShortField protocolToScan;
        private ShortField dataMode;
        private ShortField channel;
        private ByteField channelStyle;
        private ByteField walshCodeLength;
        private ShortField chipWindowSize;
        private ByteField timingMode;
        private ShortField pilotPn;
        private ByteArrayField codeChannels;

        // Written (it stood nowhere; the code domain session calls it): the request's fields in the order declared,
        // the reserved bytes, then room for the code channels (the layout is a guess).
        public CodeDomainScanRequest(short scanNumber, short numberOfCodeChannels)
            : base(SizeOfFields(numberOfCodeChannels))
        {
            // SizeOfFields counts exactly what is created here: four ByteFields, eight
            // ShortFields, the reserved block and the code-channel area. Adding or removing a
            // field here needs the matching change there.
            returnBlock = new ByteField(this);
            this.scanNumber = new ShortField(this);
            this.numberOfCodeChannels = new ShortField(this);
            bandToUse = new ShortField(this);
            protocolToScan = new ShortField(this);
            dataMode = new ShortField(this);
            channel = new ShortField(this);
            channelStyle = new ByteField(this);
            walshCodeLength = new ByteField(this);
            chipWindowSize = new ShortField(this);
            timingMode = new ByteField(this);
            pilotPn = new ShortField(this);
            // The reserved block is not kept in a field; it only takes its place in the sequence.
            new ByteArrayField(NumberOfReservedBytes, this);
            // Gives ShortField.SizeOf bytes per code channel, so the area's length is set once
            // here from the constructor argument.
            codeChannels = new ByteArrayField(numberOfCodeChannels * ShortField.SizeOf, this);

            // Goes through the checking setter, so a scan number outside 0 to 254 throws
            // ArgumentOutOfRangeException after the base and all fields are already built.
            ScanNumber = scanNumber;
            NumberOfCodeChannels = numberOfCodeChannels;
        }

        public Enums.ReturnBlock ReturnBlock
        {
            get { return (ReturnBlock)returnBlock.Value; }
            private set { returnBlock.Value = (byte)value; }
        }

        public short ScanNumber
        {
            get { return scanNumber.Value; }
            private set
            {
                // Accepts 0 to 254 inclusive; 255 and negative values are rejected.
                if (value < 0 || value > 254)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), UTRANStrings.ValueOutOfRange);
                }
                scanNumber.Value = value;
            }
        }

        public short NumberOfCodeChannels
        {
            get { return numberOfCodeChannels.Value; }
            // Not range-checked. The only caller in this class is the constructor, and writing a
            // new count would not resize the code-channel area.
            private set { numberOfCodeChannels.Value = value;}
        }

        public RFDeviceBandCode BandToUse
        {
            get { return (RFDeviceBandCode)bandToUse.Value; }
            // The enum is cast to short, and that is how it is stored in the field.
            set { bandToUse.Value = (short)value; }
        }

        public ProtocolCode ProtocolToScan
        {
            get { return (ProtocolCode)protocolToScan.Value; }
            set { protocolToScan.Value = (short)value; }
        }

        public DataModes DataMode
        {
            get { return (DataModes)dataMode.Value; }
            set { dataMode.Value = (short)value; }
        }

        public Int16 Channel
        {
            get { return channel.Value; }
            set { channel.Value = value; }
        }

        public ChannelStyle ChannelStyle
        {
            get { return (ChannelStyle)channelStyle.Value; }
            // The cast to byte keeps only the low eight bits of the enum value in an unchecked
            // context; TimingMode and ReturnBlock are stored the same way.
            set { channelStyle.Value = (byte)value; }
        }

        public byte WalshCodeLength
        {
            get { return walshCodeLength.Value; }
            set { walshCodeLength.Value = value; }
        }

        public Int16 ChipWindowSize
        {
            get { return chipWindowSize.Value; }
            set { chipWindowSize.Value = value;
                
            }
        }

        public Services.Scan.Enums.TimingMode TimingMode
        {
            get { return (Services.Scan.Enums.TimingMode)timingMode.Value; }
            set { timingMode.Value = (byte)value; }
        }

        public Int16 PilotPn
        {
            get { return pilotPn.Value; }
            set { pilotPn.Value = value; }
        }

        public byte[] CodeChannels
        {
            get { return codeChannels.Value; }
            set { codeChannels.Value = value; }
        }

        static private int SizeOfFields(Int16 numberOfCodeChannels)
        {
            int size = 0;
            // With 3 code channels the total is 4 × ByteField.SizeOf + 11 × ShortField.SizeOf +
            // 10, because the channels add 3 more ShortField widths to the fixed 8.
            size = 4 * ByteField.SizeOf;
            size += 8 * ShortField.SizeOf;
            size += NumberOfReservedBytes;
            size += (numberOfCodeChannels * ShortField.SizeOf);
            return size;
        }
    }
}
