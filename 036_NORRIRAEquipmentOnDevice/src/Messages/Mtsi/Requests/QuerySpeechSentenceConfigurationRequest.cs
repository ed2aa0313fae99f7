namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The query speech sentence configuration request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class QuerySpeechSentenceConfigurationRequest : BaseMtsiRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QuerySpeechSentenceConfigurationRequest"/> class.
        /// </summary>
        /// <param name="contextId">
        /// The context id.
        /// </param>
        public QuerySpeechSentenceConfigurationRequest(UInt16 contextId)
            : base(contextId, (UInt16)NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.QuerySpeechSentenceConfiguration)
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
                retVal.Add(MessageIdentity.QuerySpeechSentencePassed);
                retVal.Add(MessageIdentity.QuerySpeechSentenceFailed);
                return retVal;
            }
        }
    }
}
