/*
 * Event data for a stopped service. The sealed class adds no members and passes provider identity,
 * label, service identity, session, status and execution summary unchanged to
 * ServiceResultEventArgs, so a stop is told apart by type.
 */
using System;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain
{
    namespace ServiceModel
    {
        [Serializable()]
        public sealed class ServiceStoppedEventArgs : ServiceResultEventArgs
        {
            public ServiceStoppedEventArgs(Identity providerInstanceIdentity, Label providerLabel, ServiceIdentity serviceIdentity, int sessionIdentity, ServiceStatus status, ServiceExecutionSummary summary)
                : base(providerInstanceIdentity, providerLabel, serviceIdentity, sessionIdentity, status, summary)
            {
            }
        }
    }
}
