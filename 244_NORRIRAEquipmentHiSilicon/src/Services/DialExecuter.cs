/*
 * Exposes the dialing service on a HiSilicon channel under a fixed label; each Start runs a fresh
 * DialExecuterSession and disposes it when done, even if it throws.
 */
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.HiSilicon.Services
{
    public class DialExecuter : HiSiliconServiceExecuterBase<DialSettingsParameters, SessionResult>, IDialExecuter
    {
        public override string ExecuterLabel
        {
            get { return "Fenvevan Dialer"; }
        }

        internal DialExecuter(Identity instanceIdentity, HiSiliconChannel channel, Synchronizer synchronizer)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.Dialing)  
        {
        }

        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // A new session per call keeps its work item and StateChanged subscription from
            // carrying over into the next dial.
            using (var sessionExecuter = new DialExecuterSession(sessionContext, this.HisiliconChannel, this.Synchronizer))
            {
                return sessionExecuter.Start(sessionContext);
            }
        }
    }
}
