/*
 * Reads a reset reply: after the base message parses the buffer, one status short is created from
 * it with no size check, and that value is offered as a channel code, a layer-3 message, a message
 * status or a Container, depending on which view the caller reads.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.DataModel;
using NORRIRA.Common.LANSARO.Codes;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
    [Serializable]
    public class ResetResponse : ResetMessage, IStatus
    {
        private ShortField m_status;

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

        public ResetResponse(byte[] value, int size)
            : base(value, size)
        {
            m_status = new ShortField(this);
        }

        private Int16 Status
        {
            get { return m_status.Value; }
        }
    }
}
