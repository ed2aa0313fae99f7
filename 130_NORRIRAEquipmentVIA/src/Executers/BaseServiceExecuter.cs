#region Using Directives

using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

#endregion

namespace NORRIRA.Equipment.VIA.Executers
{
    /// <summary>
    /// Base class for all services that perform as a standalone executer that accesses directly the exclusive resources of an equipment channel, 
    /// such as answer and disconnect.
    /// </summary>
    /// <typeparam name="TSettings">Type of settings object associated with the service</typeparam>
    /// <typeparam name="TResult">Type of result object associated with the service</typeparam>
    public abstract class BaseServiceExecuter<TSettings, TResult> : Modules.VIAChannelModule, IServiceExecuter<TSettings, TResult>, IExecuterModule
        where TSettings : Domain.ServiceModel.IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Fields

        /// <summary>
        /// Service identity for which the executer is built for
        /// </summary>
        private readonly ServiceIdentity serviceIdentity;

        #endregion

        #region [Public] Methods: IExecuter Members

        /// <summary>
        /// Executes the testing session for the executer.
        /// </summary>
        /// <param name="sessionContext">Context of the executing session</param>
        /// <returns>Session result from executing the service</returns>
        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        #endregion

        #region [Public] Methods: Can Start

        /// <summary>
        /// Determines whether the service can start.
        /// </summary>
        /// <param name="settings">Settings to be used for the validation</param>
        /// <returns>True if the service can start</returns>
        public ValidationResults CanStart(TSettings settings)
        {
            ValidationResults results = new ValidationResults();
            if (!Active)
            {
                results.AddResult(new ValidationResult(Resources.DeviceNotActivated, this, "equipment", null, null));
            }
            if (EquipmentMonitor == null)
            {
                results.AddResult(new ValidationResult(Resources.DeviceStateNotReliable, this, "monitor", null, null));
            }
            else if (!EquipmentMonitor.CanStartService(serviceIdentity))
            {
                results.AddResult(new ValidationResult(Resources.ServiceNotAllowed, this, "service", null, null));
            }
            return results;
        }

        #endregion

        #region [Public] Methods: IServiceExecuter Members

        /// <summary>
        /// Gets settings that are shared by child sessions running in the context of this service.
        /// </summary>
        public virtual PersistentSettingsBase ContextSettings
        {
            get 
            { 
                return null;
            }
        }

        /// <summary>
        /// Gets a short label that can be used as a name for this executer.
        /// </summary>
        public virtual String ExecuterLabel
        {
            get 
            { 
                return ""; 
            }
        }

        /// <summary>
        /// Gets the priority of the executer.
        /// </summary>
        public ServiceExecuterPriority ExecuterPriority
        {
            get 
            { 
                return ServiceExecuterPriority.ConcurrentAndContinue; 
            }
        }

        /// <summary>
        /// Gets the trace category of the executer.
        /// </summary>
        public TraceCategory TraceCategory { get; private set; }

        /// <summary>
        /// Gets the identity of the instance's resource.
        /// </summary>
        public Identity InstanceIdentity { get; private set; }

        /// <summary>
        /// Gets the maximum allowed concurrent sessions.
        /// </summary>
        public int MaxConcurrentSessions
        {
            get 
            { 
                return 1; 
            }
        }

        /// <summary>
        /// Notifies the executer to create a service that it is responsible for.
        /// </summary>
        /// <param name="factory">Service factory for the executing module</param>
        /// <param name="services">Services built by the module</param>
        public virtual void CreateService(IServiceFactory factory, System.Collections.Generic.List<ServiceIdentity> services)
        {
        }

        #endregion

        #region [Public] Methods: IExecuterModule Members

        /// <summary>
        /// Gets or sets the delegate for finding module instances by required types. The delegate should provide the 
        /// first module that implements the given type.
        /// </summary>
        public Func<Type, Modules.IChannelModule> FindModule { get; set; }

        #endregion

        #region [Internal] Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseServiceExecuter&lt;TSettings, TResult&gt;"/> class.
        /// </summary>
        /// <param name="identity">Identity of the executing resource.</param>
        /// <param name="serviceIdentity">Service identity of the executer.</param>
        internal BaseServiceExecuter(Identity identity, ServiceIdentity serviceIdentity)
        {
            InstanceIdentity = identity;
            this.serviceIdentity = serviceIdentity;
            TraceCategory = TraceCategory.Equipment;
        }

        #endregion

        #region [Protected] Methods

        /// <summary>
        /// Handles the dispose event. Cleans up managed objects if disposing is true.
        /// </summary>
        /// <param name="disposing">True if the caller is disposing; otherwise false</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (FindModule != null)
                {
                    FindModule = null;
                }
            }
            base.OnDispose(disposing);
        }

        #endregion
    }
}
