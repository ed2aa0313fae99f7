/*
 * Base for SMS requests: it fixes the service id to the Sms service, and its two-argument
 * constructor passes a payload length of 0 for requests without fields.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Sms.Requests
{
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public abstract class BaseSmsRequest : BaseRequest
    {
        protected BaseSmsRequest(ushort contextId, ushort operation) : this(contextId, operation, 0)
        {
        }

        protected BaseSmsRequest(ushort contextId, ushort operation, ushort payloadLength)
            : base((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Sms, contextId, operation, payloadLength)
        {
        }
    }
}
