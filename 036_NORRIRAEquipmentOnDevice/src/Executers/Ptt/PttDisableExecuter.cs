/*
 * Runs a push-to-talk disable by creating a PttDisableExecuterSession for the channel and for the
 * context that GetContextId picks from the settings. It returns that session's result.
 */
using System;
using NORRIRA.Services;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    [CLSCompliant(false)]
    public partial class PttDisableExecuter : BaseExecuter<PttDisableSettings, SessionResult>, IPttDisableExecuter
    {
        public override SessionResult Start(SessionContext<PttDisableSettings> sessionContext)
        {
            // The using block disposes the session whether its Start returns or throws.
            using (var executerSession = new PttDisableExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings))) 
            {
                return executerSession.Start();
            }
        }
    }
}
