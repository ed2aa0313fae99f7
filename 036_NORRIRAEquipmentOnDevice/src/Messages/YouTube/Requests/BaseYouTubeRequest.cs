using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.YouTube.Requests
{
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public abstract class BaseYouTubeRequest : BaseRequest
    {
        /// <summary>
        /// For requests without a payload, passing a payload length of zero.
        /// </summary>
        protected BaseYouTubeRequest(ushort contextId, ushort operation)
            : this(contextId, operation, 0)
        {
        }
    }
}
