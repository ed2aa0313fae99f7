using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    /// <summary>
    /// Generic message 0xC013 - VOIP Call HangUp
    /// <para>
    /// The Context ID is used when the test equipment is operating in a dual handset mode of operation.
    /// Context ID 1 has phone 1 hang-up and Context ID 2 has phone 2 for hang-up.
    /// The device will reply with a ResponseVoipCallHungUp in the keyword context.
    /// </para> 
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class VoipCallHangUpRequest : BaseMtsiRequest
    {
        /// <summary>
        /// No payload, so the two-argument base constructor is used. The context id selects which
        /// handset hangs up.
        /// </summary>
        public VoipCallHangUpRequest(ushort contextId) : base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.VoipCallHangUp)
        {
        }

        #region Response identities
        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                // Either the hung-up response or its failure answers this request. A new list is
                // returned on each read.
                var messages = new List<MessageIdentity>();
                messages.Add(MessageIdentity.ResponseVoipCallHungUp);
                messages.Add(MessageIdentity.ResponseVoipCallHungUpFailure);

                return messages;
            }
        }
        #endregion
    }
}
