/*
 * Runs the answer service on Nokia equipment by tying the NokiaN9xGenericAnswer service identity
 * to the common Nokia executer base, typed on AnswerSettingsParameters and SessionResult.
 * OnCreateSession passes the context, synchronizer and trace channel unchanged to a new
 * GenericAnswerExecuterSession.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Synchronization;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Nokia
{
    public class GenericAnswerExecuter : NokiaServiceExecuterBase<AnswerSettingsParameters, SessionResult>,
        IAnswerExecuter
    {
        public GenericAnswerExecuter(Synchronizer synchronizer, NokiaTraceChannel channel)
            :base(synchronizer, channel, ServiceIdentity.NokiaN9xGenericAnswer)
        {
        }
        public override string ExecuterLabel
        {
            get { return "Call"; }
        }
        /// <summary>
        /// Each call returns a new GenericAnswerExecuterSession; no session is cached or reused
        /// here.
        /// </summary>
        internal override NokiaServiceExecuterSessionBase<AnswerSettingsParameters, SessionResult>
            OnCreateSession(SessionContext<AnswerSettingsParameters> sessionContext,
                            Synchronizer synchronizer, NokiaTraceChannel channel)
        {
            return new GenericAnswerExecuterSession(sessionContext, synchronizer, channel);
        }
    }
}
