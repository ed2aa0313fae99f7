using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.ServiceModel;
using NORRIRA.Services;

namespace NORRIRA.Equipment.OnDevice.Executers
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>    
    /// Equipment executor instance for on device ODMs
    /// </summary>
    /// <typeparam name="TSettings">The type of parameters object for the executor instance</typeparam>
    /// <typeparam name="TResult">The type of result object for the executor instance</typeparam>
    [CLSCompliant(false)]
    public abstract class BaseExecuter<TSettings, TResult>
        : IDisposableImpl, IServiceExecuter<TSettings, TResult>, IOdmExecuter
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        /// <summary>    
        /// Gets or sets the TraceCategory
        /// </summary>
        public TraceCategory TraceCategory { get; private set; }

        /// <summary>
        /// Initializes a new instance of the BaseExecuter class
        /// </summary>
        /// <param name="channel">The channel to execute comands against</param>
        /// <param name="validContexts">The valid contexts for executers services</param>
        /// <param name="mediator">OdmServiceMediator</param>
        protected BaseExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
        {
            this.Channel = channel;
            this.ValidContexts = validContexts;
            this.TraceCategory = ServiceIdentityMapping.GetOdmCategory((int)this.GetType().InvolvedIdentities()[1]);
            this.Mediator = mediator;
        }

        /// <summary>
        /// Gets Channel for execute
        /// </summary>
        protected IOnDeviceChannel Channel { get; private set; }

        /// <summary>
        /// Gets List of supported contexts by service
        /// </summary>
        protected List<ushort> ValidContexts { get; private set; }

        /// <summary>
        /// Gets or sets on device service mediator.
        /// </summary>
        public OdmServiceMediator Mediator { get; private set; }

        /// <summary>
        /// Get the context that should be used for the specify settings.  However, if the current
        /// state is being changed as part of the settings be set, then deactivation of the
        /// current state must be performed first.
        /// </summary>
        /// <param name="settings">The settings that need a target context</param>
        /// <returns>The target context</returns>
        protected virtual ushort GetContextId(TSettings settings)
        {
            return this.ValidContexts.Max();
        }

        /// <summary>
        /// Verifies the parameters for the state of the context for the new state.
        /// </summary>
        /// <param name="settings">The settings to be validated</param>
        /// <returns>The validation results</returns>
        protected virtual ValidationResults OnCanStart(TSettings settings)
        {
            var validationResults = new ValidationResults();

            if (!this.Channel.IsActive)
            {
                validationResults.AddResult(new ValidationResult(Resources.NotActivated, null, string.Empty, string.Empty, null));
            }

            if (this.Channel.EquipmentMonitor == null)
            {
                validationResults.AddResult(new ValidationResult(Resources.EquipmentMonitorNotAvailable, null, string.Empty, string.Empty, null));
            }

            return validationResults;
        }



        /// <summary>   
        /// Dispose of object resources, including calling <see cref="IDisposable.Dispose"/>
        /// of inner holded objects
        /// </summary>
        /// <param name="disposing">
        /// Indicates if dispose is initiated by the application 
        /// or the garbage collector.
        /// </param>
        /// <remarks>
        /// The method is called with 'disposing' set to false by the 
        /// garbage collector (unless <see cref="GC.SuppressFinalize(object)"/> was
        /// called.) The method is called with 'disposing' set to
        /// true by the application code via the <see cref="NORRIRA.Core.IDisposableImpl.Dispose()"/>
        /// member function <see cref="IDisposable.Dispose()">,
        /// </remarks>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.Channel = null;
                this.ValidContexts = null;
                this.Mediator = null;
            }
        }

        /// <summary>
        /// Gets settings for the executer
        /// </summary>
        public NORRIRA.Configuration.PersistentSettingsBase ContextSettings => null;

        /// <summary>
        /// Gets the instance identity
        /// </summary>
        public IdentityRepository.Identity InstanceIdentity => this.Channel.Identity;

        /// <summary>
        ///  Gets the maximum number of sessions running concurrently against the instance
        /// </summary>
        public int MaxConcurrentSessions => 1;

        /// <summary>
        /// When overriden on a derived class, retrieve the executer label.
        /// </summary>
        public virtual string ExecuterLabel => string.Empty;

        /// <summary>
        /// When overriden on a derived class, retrieve the executer priority.
        /// </summary>
        public virtual ServiceExecuterPriority ExecuterPriority => ServiceExecuterPriority.Higher;

        /// <summary>
        /// Validate if a service can be started on this executer
        /// </summary>
        /// <param name="settings">The service settings for the service requested</param>
        /// <returns>ValidationResults</returns>
        public ValidationResults CanStart(TSettings settings)
        {
            return this.OnCanStart(settings);
        }

        /// <summary>
        /// Execute a new service session
        /// </summary>
        /// <param name="sessionContext">Context for which operations will be executed</param>
        /// <returns>Result object with result values for the executed operations</returns>
        public abstract TResult Start(SessionContext<TSettings> sessionContext);
    }
}
