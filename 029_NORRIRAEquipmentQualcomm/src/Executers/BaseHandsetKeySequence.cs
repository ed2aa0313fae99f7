using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// Generic HandsetKeySequence executer perfrom key sequences on Qualcomm based multimode UEs
    /// </summary>
    public abstract class BaseHandsetKeySequence<TSettings, TResult> : BaseServiceExecuter<TSettings, TResult>
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Member Functions
        internal abstract BaseHandsetKeySequenceSession<TSettings, TResult> OnCreateSession(
            SessionContext<TSettings> sessionContext,
            IEquipmentMonitor equipmentMonitor,
            Synchronizer synchronizer,
            QualcommAtSupervisor qualcommAtSupervisor,
            TimeSpan timeout);

        /// <summary>
        /// Start function resposbilbe to start the current session
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <returns></returns>
        public override TResult Start(SessionContext<TSettings> sessionContext)
        {
            TResult sessionResult;
            using (var session = OnCreateSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, Timeout))
            {
                sessionResult = session.Start(sessionContext);
            }
            return sessionResult;
        }
        #endregion
        #region Constructor
        /// <summary>
        /// It will create an Handset key sequenece executer for the qualcomm based multimode UEs.
        /// </summary>
        /// <param name="channelIdentity"></param>
        /// <param name="serviceIdentity"></param>
        /// <param name="timeout"></param>
        protected BaseHandsetKeySequence(Identity channelIdentity, ServiceIdentity serviceIdentity, TimeSpan timeout)
            : base(channelIdentity, serviceIdentity)
        {
            Timeout = timeout;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Returns or sets the timeout time
        /// </summary>
        protected TimeSpan Timeout { get; private set; }
        #endregion
    }
}
