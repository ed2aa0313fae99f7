using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// Base service executer.
    /// </summary>
    public abstract class BaseServiceExecuter<TSettings, TResult> :
         QualcommChannelModule,
         IServiceExecuter<TSettings, TResult>
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Members
        ServiceIdentity m_serviceIdentity;
        #endregion

        #region Member Functions

        /// <summary> Teh start executor method. </summary>
        public abstract TResult Start(SessionContext<TSettings> sessionContext);
        #endregion

        #region ServiceExecuter Overrides

        /// <summary>
        /// If the current executer needs any information from a settingsset this will containt the settings set that will be serialized and passed to the execution context.
        /// </summary>
        public virtual PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public Identity InstanceIdentity { get; private set; }

        /// <summary>
        /// Custom validation executed after basic validation. This will provide an extension point to validate the current state of the executer.
        /// </summary>
        /// <returns></returns>
        public virtual ValidationResults CanStart(TSettings settings)
        {
            ValidationResults result = new ValidationResults();
            if (!Active)
            {
                result.AddResult(new ValidationResult(Resources.DeviceNotActivated, this, "DeviceState", null, null));
            }
            if (EquipmentMonitor != null)
            {
                if (!EquipmentMonitor.CanStartService(m_serviceIdentity))
                {
                    result.AddResult(new ValidationResult(Resources.TheEquipmentsStateDoesNotAllow, this, "Equipment state", null, null));
                }
            }
            else
            {
                result.AddResult(new ValidationResult(Resources.DeviceStateNotAvailable, this, "DeviceState", null, null));
            }
            return result;
        }
        /// <summary>
        /// The maximum concurrent sessions of the executer. All services must have at least one. This is the default value.
        /// </summary>
        public virtual int MaxConcurrentSessions
        {
            get { return 1; }
        }

        /// <summary>
        /// User friendly designation of the current executer. This could be displayed in the GUI.
        /// </summary>
        public virtual string ExecuterLabel
        {
            get { return ""; }
        }
        /// <summary>
        /// Te priority of the executer. If two services set to be concurrent with other services they will be executed in priority order. Lowest priority no will be executed first.
        /// </summary>
        public ServiceExecuterPriority ExecuterPriority
        {
            get { return ServiceExecuterPriority.Low; }
        }

        public TraceCategory TraceCategory { get; private set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Base service executer
        /// </summary>
        /// <param name="identity">The instance identity of this executer.</param>
        /// <param name="serviceIdentity">The service identity of this executer.</param>
        protected BaseServiceExecuter(
            Identity identity,
            ServiceIdentity serviceIdentity)
        {
            this.InstanceIdentity = identity;
            this.m_serviceIdentity = serviceIdentity;

            TraceCategory = TraceCategory.Trace;
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Override the OnDispose from base class.
        /// </summary>
        /// <remarks>Called by the base class from it's Dispose(bool).</remarks>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    EquipmentMonitor = null;
                }
            }
            base.OnDispose(disposing);
        }
        #endregion
    }
}
