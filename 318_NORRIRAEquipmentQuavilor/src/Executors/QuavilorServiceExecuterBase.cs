/*
 * Shared base for Quavilor service executers. The constructor validates and stores the instance
 * identity, diagnostic channel, synchronizer and service identity, and assigns the equipment trace
 * category. CanStart checks the channel and its equipment monitor before a session may begin.
 * Derived classes supply Start, and they can override the label and context settings. Concurrency
 * is fixed at one session and priority at Normal.
 */
#region Using Directives

using System;

using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;

#endregion

namespace NORRIRA.Equipment.Quavilor.Executors
{
    internal abstract class QuavilorServiceExecuterBase<TSettings, TResult> : IServiceExecuter<TSettings, TResult>
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Class Member Declarations

		Identity instanceIdentity;
        TraceCategory traceCategory;

        DiagnosticChannel diagnosticChannel;

        ServiceIdentity serviceIdentity;

        Synchronizer synchronizer;

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Derived executers implement this to run one session. AnswerExecuter builds and disposes
        /// a session on each call.
        /// </summary>
        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        #endregion

        #region IServiceExecuter Members

        public IdentityRepository.Identity InstanceIdentity {
            get { return instanceIdentity; }
            private set { instanceIdentity = value; }
        }


        /// <summary>
        /// Returns null unless a derived executer overrides it.
        /// </summary>
        public virtual PersistentSettingsBase ContextSettings {
            get { return null; }
        }

        /// <summary>
        /// Not virtual, so every executer built on this base reports a limit of exactly one
        /// concurrent session.
        /// </summary>
        public int MaxConcurrentSessions {
            get { return 1; }
        }
        
        /// <summary>
        /// Empty unless overridden; AnswerExecuter returns "Answer".
        /// </summary>
        public virtual string ExecuterLabel {
            get { return ""; }
        }

        public ServiceExecuterPriority ExecuterPriority {
            get {
                return ServiceExecuterPriority.Normal;
            }
        }

        public TraceCategory TraceCategory {
            get { return traceCategory; }
            private set { traceCategory = value; }
        }


        /// <summary>
        /// Collects every problem instead of stopping at the first one, and an empty result set
        /// means the session may start. The channel-active check and the monitor checks are
        /// independent. A channel that is inactive and has no monitor therefore yields two results.
        /// The monitor is tested for null before CanStartService is called on it, so refusal by the
        /// monitor is only reported when a monitor exists.
        /// </summary>
        public ValidationResults CanStart(TSettings settings) {
            ValidationResults results = new ValidationResults();

            if (DiagnosticChannel.IsActive == false) {
                    results.AddResult(new ValidationResult(NORRIRA.Equipment.Quavilor.Strings.ValidationChannelNotActive, this, NORRIRA.Equipment.Quavilor.Strings.ValidationChannelTag, null, null));
            }

            if (DiagnosticChannel.EquipmentMonitor == null) {
                results.AddResult(new ValidationResult(NORRIRA.Equipment.Quavilor.Strings.ValidationEquipmentMonitorConnectionFailure, this, NORRIRA.Equipment.Quavilor.Strings.ValidationChannelTag, null, null));
            }
            else if (DiagnosticChannel.EquipmentMonitor.CanStartService(this.ServiceIdentity) == false) {
                results.AddResult(new ValidationResult(NORRIRA.Equipment.Quavilor.Strings.ValidationEquipmentMonitorServiceActive, this, NORRIRA.Equipment.Quavilor.Strings.ValidationChannelTag, null, null));
            }


            return results;
        }



        #endregion

        #region Class Properties

        internal DiagnosticChannel DiagnosticChannel {
            get { return diagnosticChannel; }
            private set { diagnosticChannel = value; }
        }

        internal Synchronizer Synchronizer {
            get { return synchronizer; }
            private set { synchronizer = value; }
        }


        #endregion

		#region Constructors
        /// <summary>
        /// Checks run in order, so only the first invalid argument is reported. Identity.Empty
        /// raises ArgumentNullException, as does a null channel. A null synchronizer raises
        /// ArgumentException, and so does a service identity equal to 0.
        /// </summary>
        internal QuavilorServiceExecuterBase(Identity instanceIdentity, DiagnosticChannel channel, Synchronizer synchronizer, ServiceIdentity serviceIdentity)
		{
            if (instanceIdentity == Identity.Empty) {
                throw new ArgumentNullException(NORRIRA.Equipment.Quavilor.Strings.CcOperatorManagerInvalidIdentity);
			}
            if (channel == null) {
                throw new ArgumentNullException(NORRIRA.Equipment.Quavilor.Strings.ServiceStartInvalidChannel);
            }
            if (synchronizer == null) {
                throw new ArgumentException(NORRIRA.Equipment.Quavilor.Strings.ServiceStartInvalidSynchronizer, NORRIRA.Equipment.Quavilor.Strings.ServiceValidationParametersError);
			}
            if (serviceIdentity == 0) {
                throw new ArgumentException(NORRIRA.Equipment.Quavilor.Strings.ServiceValidationServiceIdentityError, NORRIRA.Equipment.Quavilor.Strings.ServiceValidationParametersError);
            }

            this.InstanceIdentity = instanceIdentity;
            this.DiagnosticChannel = channel;
            this.Synchronizer = synchronizer;
            this.ServiceIdentity = serviceIdentity;
            // Not taken from a parameter: every executer uses the equipment-wide automation trace
            // category.
            this.TraceCategory = NORRIRA.Equipment.Quavilor.QuavilorEquipment.EquipmentAutomationTraceCategory;
        }
		#endregion

		#region Instance Properties
        /// <summary>
        /// Private. In the shown code it is read only by CanStart, which asks the equipment monitor
        /// whether this service may start.
        /// </summary>
        private ServiceIdentity ServiceIdentity {
            get { return serviceIdentity; }
            set { serviceIdentity = value; }
        }
		#endregion
    }
}
