namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The query audio play capabilities request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class QueryAudioPlayCapabilitiesRequest : BaseMtsiRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryAudioPlayCapabilitiesRequest"/> class.
        /// </summary>
        /// <param name="contextId">
        /// The context id.
        /// </param>
        public QueryAudioPlayCapabilitiesRequest(UInt16 contextId)
            : base(contextId, (UInt16)NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.QueryAudioPlayCapabilities)
        {
        }

        /// <summary>
        /// Gets the response identities for the request.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var retVal = new List<MessageIdentity>();
                retVal.Add(MessageIdentity.QueryAudioPlayCapabilitiesFailed);
                retVal.Add(MessageIdentity.QueryAudioPlayCapabilitiesPassed);
                return retVal;
            }
        }
    }
}
