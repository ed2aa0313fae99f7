using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// This class forms an abstract base class providing event data for reporting Service Result events to interested parties.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "MECT is in the process of decoupling.")]
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1036:OverrideMethodsOnComparableTypes", Justification = "This class is a general base class, which binds it to the use case, but not its concrete semantics.")]
    public abstract class ServiceResultEventArgs : ServiceEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceResultEventArgs"/> class.
        /// </summary>
        /// <param name="providerInstanceIdentity">The providerInstanceIdentity to be uniquely identify an instance of a service provider, which is providing this service.</param>
        /// <param name="providerLabel">The label (name and other metadata) of a service provider, which executes this service.</param>
        /// <param name="serviceIdentity">The service identity identifying this kind (there may be multiple sessions of the same) of service.</param>
        /// <param name="sessionIdentity">The identity of the session of a service.</param>
        /// <param name="status">The status of the service being executed.</param>
        /// <param name="summary">The summary of the execution of the service.</param>
        protected ServiceResultEventArgs(Identity providerInstanceIdentity, Label providerLabel, ServiceIdentity serviceIdentity, int sessionIdentity, ServiceStatus status, ServiceExecutionSummary summary) :
            base(providerInstanceIdentity, providerLabel, serviceIdentity, sessionIdentity, status)
        {
            Summary = summary;
        }
        /// <summary>
        /// Gets the summary of the service execution.
        /// </summary>
        /// <value>The result of the service execution.</value>
        public ServiceExecutionSummary Summary { get; private set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine(base.ToString());
            sb.AppendLine(Summary.ToString());
            return sb.ToString();
        }
    }
}
