/*
 * Reads a pilot-scan reply from a raw byte buffer: the base message takes the buffer, then a
 * status short is always created, and three count shorts follow only when the buffer size covers
 * them. The one status value is exposed through several typed views, and the counts read as -1
 * when the message was too short to carry them.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Response
{
    using System;
    using NORRIRA.Equipment.PCTEL.Application.Response.Status;
    using NORRIRA.DataModel;
    using NORRIRA.Common.LANSARO.Codes;
    using Message = NORRIRA.Equipment.PCTEL.Application.Message;

    [Serializable]
    public class PilotScanResponse : PilotScanMessage, IStatus, IMeasurementPoints
    {
        private ShortField m_status;
        private ShortField m_scanNumber, m_numberOfPilots, m_numberOfPilotsRemaining;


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
            // A new Container is built on every read, wrapping the same status value.
            get { return new Container(this.Status); }
        }


        public PilotScanResponse(byte[] value, int size)
            : base(value, size)
        {
            m_status = new ShortField(this);
            // SizeOf counts four short fields, the status plus the three below, so a buffer
            // holding only the header fields and status skips them and they stay null.
            if (size >= Message.SizeOfFields + PilotScanResponse.SizeOf)
            {
                m_scanNumber = new ShortField(this);
                m_numberOfPilots = new ShortField(this);
                m_numberOfPilotsRemaining = new ShortField(this);
            }
        }


        public Int16 ScanNumber
        {
            get
            {
                // -1 marks a reply too short to carry the scan number; the other two counts use
                // the same fallback.
                Int16 scanNumber = -1;
                if (m_scanNumber != null)
                {
                    scanNumber = m_scanNumber.Value;
                }
                return scanNumber;
            }
        }

        public Int16 NumberOfPilots
        {
            get
            {
                Int16 pilots = -1;
                if (m_numberOfPilots != null)
                {
                    pilots = m_numberOfPilots.Value;
                }
                return pilots;
            }
        }

        public Int16 NumbersRemaining
        {
            get
            {
                Int16 remaining = -1;
                if (m_numberOfPilotsRemaining != null)
                {
                    remaining = m_numberOfPilotsRemaining.Value;
                }
                return remaining;
            }
        }


        private Int16 Status
        {
            get { return m_status.Value; }
        }

        private static Int32 SizeOf
        {
            get { return 2 * ShortField.SizeOf + 2 * ShortField.SizeOf; }
        }
    }
}
