/*
 * Specializes GenericAnswerExecuter for voice answers: it hands the synchronizer and trace channel
 * to the base, and through OnCreateSession it supplies a VoiceAnswerExecuterSession built from the
 * given session context, synchronizer and channel.
 */
using NORRIRA.ServiceModel;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;

using NORRIRA.Services.SettingsModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Nokia.Services
{
    public class VoiceAnswerExecuter : GenericAnswerExecuter
    {
        #region Constructors

        public VoiceAnswerExecuter(Synchronizer synchronizer, NokiaTraceChannel channel)
            : base(synchronizer, channel)
        {

        }

        #endregion

        #region Required Overrides

        public override string ExecuterLabel
        {
            get { return "VoiceAnswerExecuter"; }
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Each call builds a new session object; nothing here is cached or shared between
        /// sessions.
        /// </summary>
        internal override NokiaServiceExecuterSessionBase<AnswerSettingsParameters, SessionResult> OnCreateSession(SessionContext<AnswerSettingsParameters> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel)
        {
            return new VoiceAnswerExecuterSession(sessionContext, synchronizer, channel);
        }

        #endregion
    }
}
