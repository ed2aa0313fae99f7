/*
 * Runs an AT settings session by creating a new AtExecuterSession over this executer's channel and
 * synchronizer for each Start call. It returns that session's result and disposes the session
 * whether Start returns or throws.
 */
namespace NORRIRA.Equipment.EMP.TVP.Services
{
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.EMP.AT;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;

    public class AtExecuter : TvpServiceExecuterBase<ATSettings, SessionResult>, IATExecuter
    {
        public override SessionResult Start(SessionContext<ATSettings> sessionContext)
        {
            AtExecuterSession session = new AtExecuterSession(sessionContext, this.TvpChannel, this.Synchronizer);
            try
            {
                return session.Start(sessionContext);
            }
            finally
            {
                if (session != null)
                {
                    session.Dispose();
                }
            }
        }

        /// <summary>
        /// Passes ServiceIdentity.ATexec as the service identity to the base executer.
        /// </summary>
        internal AtExecuter(Identity instanceIdentity, TVPChannel channel, Synchronizer synchronizer) : 
            base(instanceIdentity, channel, synchronizer, ServiceIdentity.ATexec)
        {
        }
    }
}
