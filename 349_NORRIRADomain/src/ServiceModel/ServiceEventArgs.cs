using NORRIRA.Domain.Properties;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// This class forms a base class providing event data for reporting Service events to interested parties.
    /// </summary>
    /// <seealso cref="T:System.EventArgs" />
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "MECT is in the process of decoupling.")]
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1036:OverrideMethodsOnComparableTypes", Justification = "This class is a general base class, which binds it to the use case, but not its concrete semantics.")]
    public class ServiceEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceEventArgs"/> class.
        /// </summary>
        /// <param name="providerInstanceIdentity">The providerInstanceIdentity to be uniquely identify an instance of a service provider, which is providing this service.</param>
        /// <param name="providerLabel">The label (name and other metadata) of a service provider, which executes this service.</param>
        /// <param name="serviceIdentity">The service identity identifying this kind (there may be multiple sessions of the same) of service.</param>
        /// <param name="sessionIdentity">The identity of the session of a service.</param>
        /// <param name="status">The status of the service being executed.</param>
        public ServiceEventArgs(Identity providerInstanceIdentity, Label providerLabel, ServiceIdentity serviceIdentity, int sessionIdentity, ServiceStatus status)
        {
            // The Unique and sortable time index of the session event.
            UtcTime = UtcTime.Now;

            // The status of the service executed.
            Status = status;

            // Set the providerInstanceIdentity identity of the service provider, which is providing this service;
            // And the label (name-metadata) of a service provider, which executes this service.
            // The two together uniquely identify one service provider instance and its metadata - 
            // for instance in a log USB drive.
            ProviderInstanceIdentity = providerInstanceIdentity;
            ServiceProviderName = providerLabel;

            // Set the identity of the service and its session and session identity.
            ServiceIdentity = serviceIdentity;
            SessionIdentity = sessionIdentity;
        }


        /// <summary>
        /// Gets the time at which the event was created.
        /// </summary>
        /// <value>
        /// The time of the event.
        /// </value>
        public UtcTime UtcTime { get; private set; }


        /// <summary>
        /// Gets the label of the provider (service component in MECT) that reports the event.
        /// </summary>
        /// <value>
        /// The label of the provider (service component in MECT) reporting the event.
        /// </value>
        public Label ServiceProviderName { get; private set; }



        /// <summary>
        /// Gets the name of the service.
        /// </summary>
        /// <value>
        /// The service name.
        /// </value>
        public string ServiceName
        {
            get
            {
                return ServiceIdentity.Name();
            }
        }


        /// <summary>
        /// Gets the identity of the service, which the event is reported for.
        /// </summary>
        /// <value>
        /// The service identity.
        /// </value>
        public ServiceIdentity ServiceIdentity { get; private set; }


        /// <summary>
        /// Gets the provider instance identity of service provider, which created and reported the event.
        /// </summary>
        /// <value>
        /// The service provider instance identity.
        /// </value>
        public Identity ProviderInstanceIdentity { get; private set; }


        /// <summary>
        /// Gets the current status for the service provider's service.
        /// </summary>
        /// <value>
        /// The status of the service events reported by the service provider.
        /// </value>
        public ServiceStatus Status { get; private set; }



        /// <summary>
        /// Gets the unique identity for a service session associated with the event.
        /// </summary>
        /// <value>
        /// The identity of the service session.
        /// </value>
        public int SessionIdentity { get; private set; }


        /// <summary>
        /// Returns a string representation of this object of at most <paramref name="maxLength"/> characters
        /// where a derived class limits it.
        /// </summary>
        public virtual string ToString(int maxLength)
        {
            return ToString();
        }

        public override string ToString()
        {
            // Create a string representation of a serveice event args.
            var localStatusDisplayString = Status != ServiceStatus.Running ? Resources.ServiceNotRunningResult : Resources.ServiceRunningResult;
            return String.Format(System.Globalization.CultureInfo.CurrentUICulture, localStatusDisplayString, 
                ServiceName, ServiceProviderName, ServiceStatusExtension.ToDisplayName(Status), UtcTime.ConvertedTime.ToString(), Environment.NewLine);
        }

        internal static void GetCurrentSettingsValue(IServiceSettingsSet currentSet, StringBuilder sb)
        {
            if (currentSet != null)
            {
                sb = currentSet.ParametersToString(sb);
            }
        }
    }
}
