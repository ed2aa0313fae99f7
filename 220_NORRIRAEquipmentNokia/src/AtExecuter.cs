/*
 * Binds the AT service identity to the shared Nokia executer base, and supplies AtExecuterSession
 * as the session type that the base's Start path runs.
 */
using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Nokia
{
   public class AtExecuter : NokiaServiceExecuterBase<ATSettings, SessionResult>, IATExecuter
   {
      public AtExecuter(Synchronizer synchronizer, NokiaTraceChannel channel)
      : base(synchronizer, channel, ServiceIdentity.AT)
      {
      }

      internal override NokiaServiceExecuterSessionBase<ATSettings, SessionResult> OnCreateSession(SessionContext<ATSettings> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel)
      {
            // Called once per Start call; the base disposes the returned session when Start
            // finishes.
            return new AtExecuterSession(sessionContext, synchronizer, channel);
      }
   }
}
