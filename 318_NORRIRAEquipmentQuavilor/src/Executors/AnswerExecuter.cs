/*
 * Runs the Answer service. Each Start call builds a new AnswerExecuterSession from the session
 * context, the base class's diagnostic channel and its synchronizer, then returns that session's
 * result.
 */
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Equipment.Pesq;

using NORRIRA.Services;


namespace NORRIRA.Equipment.Quavilor.Executors
{
    internal partial class AnswerExecuter : QuavilorServiceExecuterBase<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
    {
        public override string ExecuterLabel
        {
            get { return "Answer"; }
        }


        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // The using block disposes the session whether Start returns or throws.
            using (AnswerExecuterSession session = new AnswerExecuterSession(sessionContext, this.DiagnosticChannel, Synchronizer))
            {
                return session.Start(sessionContext);
            }
        }
    }
}
