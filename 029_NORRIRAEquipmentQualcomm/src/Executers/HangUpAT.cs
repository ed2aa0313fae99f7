using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// Represens a HangUp AT executer
    /// </summary>
    public class HangUpAT : BaseHangUpExecuter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HangUpAT"/> class.
        /// </summary>
        /// <param name="channelIdentity">The channel identity.</param>
        public HangUpAT(Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        /// <summary>
        /// Called when the session has a request to create a new session instance of type BaseHangUpExecuterSession.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="qualcommAtSupervisor">Interface to access protocol stack supervisor</param>
        /// <returns>
        /// A new instance of the BaseHangUpExecuterSession.
        /// </returns>
        internal override BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext, Framework.IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, System.Action<LogBuilder.LogFrame> sendLogHandler)
        {
            return new HangUpATSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler);
        }
    }
}
