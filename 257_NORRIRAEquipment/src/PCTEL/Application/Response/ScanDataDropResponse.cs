/*
 * Parses a scan-data-drop notice sent from receiver to server: a status short always, then the
 * automatic and manual dropped-message counts when the buffer is long enough. Missing counts read
 * as 0, not as an error.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Response
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Response.Status;
    using NORRIRA.Common.LANSARO.Codes;
    using Message = NORRIRA.Equipment.PCTEL.Application.Message;

    [Serializable]
    public class ScanDataDropResponse : Message, IStatus
    {
        [CLSCompliant(false)]
        public const UInt16 ScanDataDropMessageOperationCode = 0x0026;

        private ShortField m_status;
        private ShortField m_messageDroppedAutomatic, m_messageDroppedManual;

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
            // Each read builds a fresh Container around the status.
            get { return new Container(this.Status); }
        }

        public ScanDataDropResponse(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
            m_status = new ShortField(this);
            // SizeOf is three short fields, the status and both counts, so a buffer holding only
            // the status leaves both count fields null.
            if (size >= Message.SizeOfFields + ScanDataDropResponse.SizeOf)
            {
                m_messageDroppedAutomatic = new ShortField(this);
                m_messageDroppedManual = new ShortField(this);
            }
        }

        public Int16 NumberOfAutomaticMessages
        {
            get
            {
                // 0 is the fallback when the count was not in the message, so a short reply looks
                // like nothing was dropped.
                Int16 messages = 0;
                if (m_messageDroppedAutomatic != null)
                {
                    messages = m_messageDroppedAutomatic.Value;
                }
                return messages;
            }
        }

        public Int16 NumberOfManualMessages
        {
            get
            {
                Int16 messages = 0;
                if (m_messageDroppedManual != null)
                {
                    messages = m_messageDroppedManual.Value;
                }
                return messages;
            }
        }


        private static Int32 SizeOf
        {
            // The status plus the two dropped-message counts.
            get { return 3 * ShortField.SizeOf; }
        }

        private Int16 Status
        {
            get { return m_status.Value; }
        }
    }
}
