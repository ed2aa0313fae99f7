using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Quavilor.Executors
{
    /// <summary>
    /// A Hang up service
    /// </summary>
    internal class HangUpExecuter : QuavilorServiceExecuterBase<HangUpSettingsParameters, SessionResult>, IHangUpExecuter
    {
        /// <summary>
        /// Gets a readable name of the Executer
        /// </summary>
        /// @Thread: Any
        public override string ExecuterLabel
        {
            get { return "IDS_SERVICE_EXECUTER_LABEL_hang_up"; }
        }

        /// <summary>
        /// Start the service
        /// </summary>
        /// <param name="sessionContext">Context</param>
        /// <returns> Result of the service </returns>
        /// @Thread: Server
        /// @req: L3_Service_Hang_Up_MUFP_0095
        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            using (HangUpExecuterSession session = new HangUpExecuterSession(sessionContext, this.DiagnosticChannel, this.Synchronizer))
            {
                return session.Start(sessionContext);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HangUpExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity</param>
        /// <param name="channel">The equipment used to do hang up</param>
        /// <param name="synchronizer">Synchronizer used to serialize all executers to the Service </param>
        /// @Thread: Server
        internal HangUpExecuter(NORRIRA.IdentityRepository.Identity instanceIdentity, DiagnosticChannel channel, Synchronizer synchronizer)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.HangUp)
        {
        }
    }
}
