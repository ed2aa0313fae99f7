using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.YouTube.Requests
{
    /// <summary>
    /// Generic message 0xD011 - YouTube Stop
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class YouTubeStopRequest : BaseYouTubeRequest
    {
        #region Ctor.
        /// <summary>Initializes a new instance of the <see cref="YouTubeStopRequest" /> class.</summary>
        public YouTubeStopRequest(ushort contextId)
            : base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.YouTube.Enums.OperationIdYouTube.YouTubeStop)
        {
        }
        #endregion

        #region Response identities
        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                // Either the stop response or its failure answers this request. A new list is
                // built on each read, so callers cannot change a shared one.
                return new List<MessageIdentity>
                           {
                               MessageIdentity.ResponseStopYouTube,
                               MessageIdentity.ResponseStopYouTubeFailure
                           };
            }
        }
        #endregion
    }
}
