using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    /// <summary>
    /// Generic message 0xC015 - SIP Deregistration
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class SipDeregistrationRequest : BaseMtsiRequest
    {
        #region Ctor.
        /// <summary>Initializes a new instance of the <see cref="SipDeregistrationRequest" /> class.</summary>
        public SipDeregistrationRequest(ushort contextId)
            : base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.SipDeregistration)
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
                // Carries no payload, and the answer is the deregistration response or its
                // failure. A new list is built on each read, so callers never share one.
                var messages = new List<MessageIdentity>();
                messages.Add(MessageIdentity.ResponseSipDeregistration);
                messages.Add(MessageIdentity.ResponseSipDeregistrationFailure);

                return messages;
            }
        }
        #endregion
    }
}
