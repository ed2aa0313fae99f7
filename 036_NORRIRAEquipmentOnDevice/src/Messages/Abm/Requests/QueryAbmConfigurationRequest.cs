using System;
using System.Collections.Generic;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Abm.Requests
{
    /// <summary>
    /// On device ABM query configuration.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class QueryAbmConfigurationRequest : BaseAbmRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryAbmConfigurationRequest"/> class.
        /// </summary>
        /// <param name="contextId">Context id.</param>
        public QueryAbmConfigurationRequest(ushort contextId) : base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.QueryAbmConfiguration) {
        }

        /// <inheritdoc/>
        public override IList<MessageIdentity> ResponseIdentities {
            get {
                return new List<MessageIdentity> { OnDeviceMessageIdentity.AbmQueryConfigurationResponse };
            }
        }
    }
}
