using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for all Service types.
    /// </summary>
    public interface IService
    {
        /// <summary>
        /// Start the Service.
        /// </summary>
        ServiceSession StartAsync(Action<ProgressReport> progressHandler = null, bool deferStart = false);

        /// <summary>
        /// Start the Service.
        /// </summary>
        ServiceSession StartAsync(IServiceSettingsSet settingsSet, Action<ProgressReport> progressHandler = null, bool deferStart = false);
        
        /// <summary>
        /// Stop the Service.
        /// </summary>
        void StopAsync(ServiceSession session, SessionStopCause cause = SessionStopCause.External);

        /// <summary>
        /// Stop all active sessions.
        /// </summary>
        void StopAllAsync(SessionStopCause cause = SessionStopCause.External);

        /// <summary>
        /// Gets a value indicating whether service instance can execute simultaneous sessions.
        /// </summary>
        /// <value>
        /// Returns <c>true</c> when multisession is enabled; otherwise, <c>false</c>.
        /// </value>
        bool IsMultisession { get; }
        /// <summary>
        /// Gets the maximum number of concurrent sessions.
        /// </summary>
        /// <value>
        /// The maximum number of concurrent sessions.
        /// </value>
        int MaxConcurrentSessions { get; }
        /// <summary>
        /// Gets the number of Service sessions executing now.
        /// </summary>
        int ServiceSessions { get; }

        /// <summary>
        /// Gets the service identity.
        /// </summary>
        /// <value>
        /// The service identity.
        /// </value>
        ServiceIdentity Identity { get; }

        /// <summary>
        /// Gets the name of Service.
        /// </summary>
        Name Name { get; }

        /// <summary>
        /// Description for this Service.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "Rule does not apply in this case -- the type 'string' is that of the appropriate API being described")]
        string Description { get; }

        /// <summary>
        /// The category of Service.
        /// </summary>
        /// <value>
        /// One or multiple categories of the Service.
        /// </value>
        ServiceCategories Categories { get; }

        /// <summary>
        /// Instance identity of the service provider.
        /// </summary>
        Identity ServiceProviderInstanceIdentity { get; }

        /// <summary>
        /// Gets the service provider associated with this service.
        /// </summary>
        /// <value>
        /// The name of the service provider.
        /// </value>
        Label ServiceProviderLabel { get; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="IAlgorithmService"/> is active.
        /// </summary>
        /// <value>
        /// <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        bool Active { get; }

        /// <summary>
        /// Specifies whether this Service may be started at this time.
        /// </summary>
        ValidationResults CanStart();

        /// <summary>
        /// Specifies whether this Service may be started at this time.
        /// </summary>
        ValidationResults CanStart(IServiceSettingsSet settingsSet);

        /// <summary>
        /// Validate set of setting parameter values for this Service.
        /// </summary>
        ValidationResults Validate(IServiceSettingsSet settingsSet);

        /// <summary>
        /// The instance's service settings.
        /// </summary>
        IServiceSettings Settings { get; }
    }
}
