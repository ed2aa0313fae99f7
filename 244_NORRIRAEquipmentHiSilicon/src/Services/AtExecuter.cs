/*
 * Exposes the AT service on a HiSilicon channel: each Start builds a fresh AtExecuterSession over
 * the channel and synchronizer, runs it and returns its result.
 */
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.HiSilicon.Services
{
    public class AtExecuter : HiSiliconServiceExecuterBase<ATSettings, SessionResult>, IATExecuter
    {
        internal AtExecuter(Identity instanceIdentity, HiSiliconChannel channel, Synchronizer synchronizer)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.AT)
        {
        }

        /// <summary>
        /// Starts the the AT executer.
        /// </summary>
        /// <param name="sessionContext"></param>
        /// <returns></returns>
        public override SessionResult Start(SessionContext<ATSettings> sessionContext)
        {
            // The using block disposes the session when Start returns or throws, so no session
            // outlives one call.
            using (var sessionExecuter = new AtExecuterSession(sessionContext, this.HisiliconChannel, this.Synchronizer))
            {
                return sessionExecuter.Start(sessionContext);
            }
        }
    }
}
