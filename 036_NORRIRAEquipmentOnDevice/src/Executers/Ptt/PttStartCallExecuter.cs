/*
 * Runs a push-to-talk start call by creating a PttStartCallExecuterSession for the channel and for
 * the context that GetContextId picks from the settings. It returns that session's result.
 */
using System;
using NORRIRA.Services;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    [CLSCompliant(false)]
    public partial class PttStartCallExecuter : BaseExecuter<PttStartCallSettings, SessionResult>, IPttStartCallExecuter
    {
        public override SessionResult Start(SessionContext<PttStartCallSettings> sessionContext)
        {
            // The using block disposes the session whether its Start returns or throws.
            using (var executerSession = new PttStartCallExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                return executerSession.Start();
            }
        }
    }
}
