/*
 * Base for YouTube requests: it fixes the service id to the YouTube service, so subclasses pass
 * only context, operation and payload length.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.YouTube.Requests
{
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public abstract class BaseYouTubeRequest : BaseRequest
    {
        /// <summary>
        /// Used by requests with no fields; it forwards a payload length of 0.
        /// </summary>
        protected BaseYouTubeRequest(ushort contextId, ushort operation)
            : this(contextId, operation, 0)
        {
        }

        // It stood nowhere: every YouTube request goes to the YouTube service (22).
        protected BaseYouTubeRequest(ushort contextId, ushort operation, ushort payloadLength)
            : base((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.YouTube, contextId, operation, payloadLength)
        {
        }
    }
}
