/*
 * Asks the device which operations a service supports, using operation 0 with an empty payload,
 * and expects either a success or a failure reply.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class QuerySupportedOperations : BaseRequest
    {
        // It stood nowhere: the deactivation asks the operation set itself (service 0, context 0).
        public QuerySupportedOperations()
            : this(0, 0)
        {
        }

        /// <summary>
        /// The caller picks the service and context to query; the parameterless form uses 0 for
        /// both.
        /// </summary>
        public QuerySupportedOperations(ushort serviceId, ushort contextId)
            : base(serviceId, contextId, 0, 0)
        {
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get { return new List<MessageIdentity> {MessageIdentity.ResponseQuerySupportedOperations, MessageIdentity.ResponseQuerySupportedOperationsFailure}; }
        }
    }
}
