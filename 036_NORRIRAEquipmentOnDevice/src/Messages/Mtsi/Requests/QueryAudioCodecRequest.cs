using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    /// <summary>
    /// Generic message 0xC016 - QueryAudioCodecRequest
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class QueryAudioCodecRequest : BaseMtsiRequest
    {
        #region Ctor.
        /// <summary>Initializes a new instance of the <see cref="QueryAudioCodecRequest" /> class.</summary>
        public QueryAudioCodecRequest(ushort contextId)
            : base(contextId, (ushort) NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.QueryAudioCodec)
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
                // Carries no payload, and the answer is the codec response or its failure. A new
                // list is built on each read, so callers never share one.
                var messages = new List<MessageIdentity>();
                messages.Add(MessageIdentity.ResponseQueryAudioCodec);
                messages.Add(MessageIdentity.ResponseQueryAudioCodecFailure);

                return messages;
            }
        }
        #endregion
    }
}
