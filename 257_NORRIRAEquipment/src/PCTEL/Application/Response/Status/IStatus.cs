/*
 * Read-only status of a response. On top of its operation code, it gives the channel or number
 * status, the layer 3 message status, the message status and a container.
 */
using NORRIRA.Common.LANSARO.Codes;

namespace NORRIRA.Equipment.PCTEL.Application.Response.Status
{
    [System.CLSCompliant(false)]
    public interface IStatus : IOperationCode
    {
        ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
        {
            get;
        }

        Layer3Message Layer3Message
        {
            get;
        }

        MessageStatus MessageStatus
        {
            get;
        }

        Container Container
        {
            get;
        }
    }
}
