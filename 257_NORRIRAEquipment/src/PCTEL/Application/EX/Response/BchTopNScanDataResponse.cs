/*
 * Reads a received BCH top-N scan data message whose body begins with a status short. When the
 * message is long enough, it also carries a protocol code and twelve spare bytes, and that
 * protocol code becomes the NORRIRA header protocol. The status can be read through four different
 * views.
 */
using System;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Response
{
    [Serializable]
    public class BchTopNScanDataResponse : Message, IStatus, IOperationCode
    {
        [CLSCompliant(false)]
        public const ushort BchTopNScanDataMessageOperationCode = 0x1213;

        private readonly ShortField m_status;
        private readonly ShortField m_protocolToScan;

        /// <summary>
        /// These four properties each reinterpret the same status short, and none of them checks
        /// which view applies.
        /// </summary>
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

        public BchTopNScanDataResponse(Byte[] value, int size) : base(value, size, Direction.ReceiverToServer)
        {
            m_status = new ShortField(this);

            // Shorter messages carry only the status. m_protocolToScan then stays null, so
            // ProtocolToScan needs a size that also covers the status, protocol code and spare bytes.
            const int spareSize = 12;
            // The threshold is Message.SizeOfFields plus two shorts plus the spare bytes, that is
            // Message.SizeOfFields + 16.
            if (size >= Message.SizeOfFields + 2 * sizeof(short) + spareSize)
            {
                m_protocolToScan = new ShortField(this);

                // The field object is not kept; it is created so the spare bytes are accounted for
                // after the protocol code.
                new ByteArrayField(spareSize, this);
            }
        }

        public ProtocolCode ProtocolToScan
        {
            get { return (ProtocolCode) m_protocolToScan.Value; }
            set { m_protocolToScan.Value = (short) value; }
        }

        protected override ProtocolCode OnGetNorriraHeaderProtocolCode()
        {
            return ProtocolToScan;
        }

        private short Status
        {
            get
            {
                return m_status.Value;
            }
        }
    }
}
