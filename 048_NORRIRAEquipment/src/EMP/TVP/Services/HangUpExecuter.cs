/*
 * Performs a hang-up on the TVP channel by creating a hang-up session for each Start call,
 * returning that session's result and disposing the session when the call ends.
 */
namespace NORRIRA.Equipment.EMP.TVP.Services
{
    using NORRIRA.Services;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Timers;
    using NORRIRA.Domain;

    public class HangUpExecuter : TvpServiceExecuterBase<HangUpSettingsParameters, SessionResult>, IHangUpExecuter
    {
        internal HangUpExecuter(Identity instanceIdentity, TVPChannel channel, Synchronizer synchronizer)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.HangUp)
        { 
        }

        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // Nothing is kept between calls; the using block disposes the session even when Start
            // throws.
            using (var session = new HangUpExecuterSession(sessionContext, this.TvpChannel, this.Synchronizer))
            {
                return session.Start(sessionContext);
            }
        }

        public override string ExecuterLabel
        {
            get { return TEXT.Dialing; }
        }
    }
}
