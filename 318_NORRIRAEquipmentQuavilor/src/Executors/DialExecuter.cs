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
    /// A Dial service
    /// </summary>
    internal class DialExecuter : QuavilorServiceExecuterBase<DialSettingsParameters, SessionResult>, IDialExecuter
    {
        /// <summary>
        /// Gets a readable name of the Executer
        /// </summary>
        /// @Thread: Any
        public override string ExecuterLabel
        {
            get { return "IDS_SERVICE_EXECUTER_LABEL_dial"; }
        }

        /// <summary>
        /// Start the service
        /// @req: L3_Service_Dial_JAVQ_02
        /// </summary>
        /// <param name="sessionContext">Context</param>
        /// <returns> Result of the service </returns>
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            using (DialExecuterSession session = new DialExecuterSession(sessionContext, this.DiagnosticChannel, this.Synchronizer, this.HangupExecuter))
            {
                return session.Start(sessionContext);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DialExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity</param>
        /// <param name="channel">The equipment used to set the power</param>
        /// <param name="synchronizer">Synchronizer used to serialize all executers to the Service </param>
        /// <param name="hangUpExecuter">Hang up executer</param>
        /// @Thread: Server
        internal DialExecuter(NORRIRA.IdentityRepository.Identity instanceIdentity, DiagnosticChannel channel, Synchronizer synchronizer, IHangUpExecuter hangUpExecuter)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.Dial)
        {
            if (hangUpExecuter == null)
                NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Trace, NORRIRA.Core.Trace.TraceEventType.Warning, "L3_Service_Dial_JAVQ_02");
            this.HangupExecuter = hangUpExecuter;
        }

        /// <summary>
        /// The hangup executer that is used when I have problems.
        /// </summary>
        internal IHangUpExecuter HangupExecuter { get; private set; }
    }
}
