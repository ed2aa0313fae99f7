/*
 * Runs the hang-up service on Nokia equipment through the common Nokia executer base, typed on
 * HangUpSettingsParameters and SessionResult. OnCreateSession wraps the given context,
 * synchronizer and trace channel in a new HangUpExecuterSession.
 */
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Core.Synchronization;
using NORRIRA.Services.SettingsModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Nokia
{
    public class HangUpExecuter : NokiaServiceExecuterBase<HangUpSettingsParameters, SessionResult>,
        IHangUpExecuter
    {
        /// <summary>
        /// Apart from the settings and session types, this service identity is what separates it
        /// from the dial and answer executers.
        /// </summary>
        public HangUpExecuter(Synchronizer synchronizer, NokiaTraceChannel channel)
            : base(synchronizer, channel, ServiceIdentity.NokiaN9xGenericHangUpCall)
        {
        }

        public override string ExecuterLabel
        {
            get { return "Call"; }
        }

        internal override NokiaServiceExecuterSessionBase<HangUpSettingsParameters, SessionResult>
            OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext,
                            Synchronizer synchronizer, NokiaTraceChannel channel)
        {
            return new HangUpExecuterSession(sessionContext, synchronizer, channel);
        }
    }
}
