/*
 * Parses an RSSI scan data message sent from receiver to server. The constructor walks the fields
 * in wire order, keeping the ones exposed as properties and creating the rest only to move past
 * them, then steps over each returned data block. The scan protocol it reads also feeds the base
 * class's header protocol code through an override.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Response
{
    using System;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Response.Status;
    using NORRIRA.DataModel;
    using NORRIRA.Common.LANSARO.Codes;
    using Message = NORRIRA.Equipment.PCTEL.Application.Message;

    [Serializable]
    public class RssiScanDataResponse : Message, IStatus
    {
        [CLSCompliant(false)]
        public const UInt16 RssiScanDataMessageOperationCode = 0x1201;

        private ShortField m_status;
        private ByteField m_loopCount;
        private ByteField m_outputMode;
        private ShortField m_scanNumber;
        private ShortField m_protocolToScan, m_dataMode;
        private ByteField m_uniqueChannelScanned;
        private ByteField m_nrOfDataBlocksReturned;
        private ByteField m_dataBlockLength;


        public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
        {
            get { return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)this.Status; }
        }

        public Layer3Message Layer3Message
        {
            get { return (Layer3Message)this.Status; }
        }

        public MessageStatus MessageStatus
        {
            get { return (MessageStatus)this.Status; }
        }

        public Container Container
        {
            get { return new Container(this.Status); }
        }


        public RssiScanDataResponse(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
            m_status = new ShortField(this);
            // SizeOf counts the status, the fixed fields and one data block; shorter messages keep
            // only the status.
            if (size >= Message.SizeOfFields + RssiScanDataResponse.SizeOf)
            {
                m_loopCount = new ByteField(this);
                m_outputMode = new ByteField(this);
                m_scanNumber = new ShortField(this);
                // Discarded fields are still created so that each later field is read at the right
                // position; the five-byte array below works the same way.
                new ShortField(this); // EventTriggerReason

                m_protocolToScan = new ShortField(this);
                m_dataMode = new ShortField(this);
                new ByteArrayField(5, this);
                m_uniqueChannelScanned = new ByteField(this);
                m_nrOfDataBlocksReturned = new ByteField(this);
                m_dataBlockLength = new ByteField(this);

                // Each block is two bytes and an unsigned short, created only to step past them;
                // with zero blocks the loop does nothing.
                for (int index = 0; index < m_nrOfDataBlocksReturned.Value; index++)
                {
                    new ByteField(this); // TPCFramesCRCErrors
                    new ByteField(this); // TPC Flags
                    new UShortField(this); // EventTriggerParam
                } // for (int index = 0; index < m_nrOfDataBlocksReturned.Value; index++)
            }
        } // public RssiScanDataResponse(byte[] value, int size)


        public byte LoopCount
        {
            get { return m_loopCount.Value; }
        }

        public OutputMode OutputMode
        {
            get
            {
                // Normal is the fallback when the message was too short to carry an output mode.
                OutputMode mode = OutputMode.Normal;
                if (m_outputMode != null)
                {
                    mode = (OutputMode)m_outputMode.Value;
                }
                return mode;
            }
        }

        [CLSCompliant(false)]
        public Int16 ScanNumber
        {
            get { return m_scanNumber.Value; }
        }

        public DataModes DataMode
        {
            get { return (DataModes)m_dataMode.Value; }
        }

        public byte UniqueChannelsScanned
        {
            get { return m_uniqueChannelScanned.Value; }
        }

        public byte NrOfDataBlocksReturned
        {
            get { return m_nrOfDataBlocksReturned.Value; }
        }

        public byte DataBlockLength
        {
            get { return m_dataBlockLength.Value; }
        }


        protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
        {
            // Reports the scanned protocol as the header protocol code, a plain cast of the stored
            // short.
            return (ProtocolCode)m_protocolToScan.Value;
        }


        private Int16 Status
        {
            get { return m_status.Value; }
        }

        private static Int32 SizeOf
        {
            get
            {
                // Five shorts (status, scan number, trigger reason, protocol, data mode), twelve
                // bytes (two single bytes, the five-byte array counted as five, three counts, two
                // per-block bytes) and one per-block unsigned short.
                return 5 * ShortField.SizeOf + 12 * ByteField.SizeOf + UShortField.SizeOf;
            }
        }
    }
}
