/*
 * Serves as the common base for Pelrebex service executers, which report their identity, capacity
 * and readiness to the service framework. The constructor rejects empty identities and fixes the
 * trace category. CanStart combines the module's Active flag with the equipment monitor's verdict
 * for this executer's service identity. Derived classes supply only Start, the session work
 * itself, and may override ExecuterLabel.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;

using NORRIRA.Services;
using Microsoft.Practices.EnterpriseLibrary.Validation;


namespace NORRIRA.Equipment.Pelrebex.Executers
{
    /// <summary>
    /// Active and EquipmentMonitor, used by CanStart, are not declared in this class and are
    /// inherited from PelrebexChannelModule.
    /// </summary>
    internal abstract class PelrebexExecuterBase<TSettings, TResult> : PelrebexChannelModule,
        NORRIRA.ServiceModel.IServiceExecuter<TSettings, TResult> where TSettings : IServiceSettingsSet where TResult : SessionResult
    {

        #region Public properties

        /// <summary>
        /// Gets the context settings. Is only needed to conform to IServiceExecuter
        /// </summary>
        /// <value>The context settings.</value>
        public PersistentSettingsBase ContextSettings { get { return null; } }

        /// <summary>
        /// Derived executers implement the actual session run for their settings type.
        /// </summary>
        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        public Identity InstanceIdentity { get; private set; }

        /// <summary>
        /// Each executer instance reports capacity for a single session at a time.
        /// </summary>
        public int MaxConcurrentSessions
        {
            get { return 1; }
        }

        public virtual string ExecuterLabel
        {
            get { return ""; }
        }

        public NORRIRA.ServiceModel.ServiceExecuterPriority ExecuterPriority
        {
            get { return ServiceExecuterPriority.None; }
        }

        public TraceCategory TraceCategory { get; private set; }

        /// <summary>
        /// The settings argument is not inspected. An inactive module adds one result, and a
        /// missing or refusing monitor adds one more, so the collection holds zero to two entries.
        /// An empty collection counts as valid in Enterprise Library validation and means the
        /// executer may start.
        /// </summary>
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(TSettings settings)
        {
            ValidationResults results = new ValidationResults();

            if (!Active)
            {
                results.AddResult(new ValidationResult("", this, "", null, null));
            }

            if (EquipmentMonitor == null)
            {
                results.AddResult(new ValidationResult("Equipment monitor not found", this, "", null, null));
            }
            else
            {
                // Asks about the service identity fixed at construction, so the answer is specific
                // to this executer's service.
                if (!EquipmentMonitor.CanStartService(ServiceIdentity))
                {
                    results.AddResult(new ValidationResult("", this, "", null, null));
                }
            }

            return results;
        }

        #endregion

        protected PelrebexExecuterBase(NORRIRA.IdentityRepository.Identity instanceIdentity,
                                   NORRIRA.IdentityRepository.ServiceIdentity serviceIdentity)
        {
            // Both checks guarantee that every constructed executer carries real identities, which
            // CanStart relies on when it queries the monitor.
            if (instanceIdentity == Identity.Empty)
            {
                throw new ArgumentException("Invalid instance identity", "instanceIdentity");
            }

            if (serviceIdentity == ServiceIdentity.None)
            {
                throw new ArgumentException("Invalid service identity", "serviceIdentity");
            }

            InstanceIdentity = instanceIdentity;
            ServiceIdentity = serviceIdentity;
            // Every executer gets the same combination of four recorder trace flags.
            TraceCategory = TraceCategory.RecorderJvm | TraceCategory.RecorderLog | TraceCategory.RecorderNew | TraceCategory.RecorderSgsn;
        }

        #region Private properties

        /// <summary>
        /// Only the constructor assigns this value, so it stays fixed for the executer's lifetime.
        /// </summary>
        private ServiceIdentity ServiceIdentity { get; set; }



        #endregion
    }
}
