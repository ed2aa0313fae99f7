/*
 * Shared base for the Datang service executers, built on a Norvelio channel module. A subclass
 * supplies OnCreateService, to register itself, and OnCreateSession, to build its session type.
 * CanStart checks that the module is active and that the equipment monitor allows this service.
 * Start then creates one session, runs it synchronously and disposes it when it returns.
 */
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Services.Settings;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Norvelio;
using NORRIRA.Equipment.Norvelio.Executers;
using Properties = NORRIRA.Equipment.Norvelio.Properties;

namespace NORRIRA.Equipment.Datang.Executers
{
    /// <summary>
    /// TResult is constrained to SessionResult, so every subclass session returns a session result.
    /// </summary>
    internal abstract class DatangExecuterBase<TSettings, TResult> : NorvelioChannelModule, IServiceExecuter<TSettings, TResult>, INorvelioExecuter
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        /// <summary>
        /// Called once per Start; the returned session is owned and disposed by Start.
        /// </summary>
        protected abstract DatangExecuterSessionBase<TSettings, TResult> OnCreateSession(SessionContext<TSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor);
        protected abstract void OnCreateService(IServiceFactory factory, List<ServiceIdentity> services);

        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            OnCreateService(factory, services);
        }

        private ServiceIdentity serviceIdentity;

        /// <summary>
        /// No context settings by default; subclasses may override this.
        /// </summary>
        public virtual PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        private Identity instanceIdentity;
        public Identity InstanceIdentity
        {
            get { return instanceIdentity; }
            private set { instanceIdentity = value; }
        }

        /// <summary>
        /// By default one session at a time is allowed.
        /// </summary>
        public virtual int MaxConcurrentSessions
        {
            get { return 1; }
        }

        public virtual string ExecuterLabel
        {
            get { return ""; }
        }

        public ServiceExecuterPriority ExecuterPriority
        {
            get { return ServiceExecuterPriority.Normal; }
        }

        private NORRIRA.Core.Trace.TraceCategory traceCategory;
        public NORRIRA.Core.Trace.TraceCategory TraceCategory
        {
            get { return traceCategory; }
            private set { traceCategory = value; }
        }

        /// <summary>
        /// Every check that fails adds its own result, so an inactive module with no monitor
        /// reports two problems; an empty result means the service may start.
        /// </summary>
        public virtual ValidationResults CanStart(TSettings setting)
        {
            ValidationResults validationResults = new ValidationResults();

            if (!Active)
                validationResults.AddResult(new ValidationResult(Properties.Resources.DeviceNotActivated, this, "", null, null));

            if (EquipmentMonitor == null)
                validationResults.AddResult(new ValidationResult(Properties.Resources.DeviceStateMissing, this, "", null, null));
            else
            {
                // This check uses the service identity given to the constructor and runs only when
                // a monitor exists.
                if (!EquipmentMonitor.CanStartService(serviceIdentity))
                    validationResults.AddResult(new ValidationResult(Properties.Resources.ServiceDenied, this, "", null, null));
            }

            return validationResults;
        }

        /// <summary>
        /// The session runs synchronously, and the using block disposes it even when Start throws.
        /// </summary>
        public TResult Start(NORRIRA.ServiceModel.SessionContext<TSettings> sessionContext)
        {
            using (DatangExecuterSessionBase<TSettings, TResult> session = OnCreateSession(sessionContext, this.EquipmentMonitor, this.Synchronizer, this.AtSupervisor))
            {
                return session.Start(sessionContext);
            }
        }

        protected DatangExecuterBase(Identity identity, ServiceIdentity serviceIdentity)
        {
            this.InstanceIdentity = identity;
            this.serviceIdentity = serviceIdentity;

            // Every executer traces under both the Equipment and ExecuterAutoUse categories.
            this.TraceCategory = NORRIRA.Core.Trace.TraceCategory.Equipment | NORRIRA.Core.Trace.TraceCategory.ExecuterAutoUse;
        }
    }
}
