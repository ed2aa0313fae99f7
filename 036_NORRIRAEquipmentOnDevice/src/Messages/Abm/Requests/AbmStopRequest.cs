using System;
using System.Collections.Generic;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Abm.Requests
{
    /// <summary>
    /// On device ABM stop request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class AbmStopRequest : BaseAbmRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbmStopRequest"/> class.
        /// </summary>
        /// <param name="contextId">Context id.</param>
        public AbmStopRequest(ushort contextId) : base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.AbmStop) {
        }

        /// <inheritdoc/>
        public override IList<MessageIdentity> ResponseIdentities {
            get {
                List<MessageIdentity> responses = new List<MessageIdentity>();
                responses.Add(OnDeviceMessageIdentity.AbmStopResponse);
                responses.Add(OnDeviceMessageIdentity.AbmUnexpectedResponse);
                return responses;
            }
        }
    }
}
