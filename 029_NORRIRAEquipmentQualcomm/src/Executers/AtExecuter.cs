/*
 * Exposes AT sessions as a service. CreateService registers the executer, and each Start runs one
 * AtExecuterSession built from the base's equipment monitor, synchronizer and AT supervisor.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System.Collections.Generic;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    public class AtExecuter : BaseServiceExecuter<ATSettings, SessionResult>, IExecuterModule, IATExecuter, IServiceExecuter<ATSettings, SessionResult>, IServiceExecuter
    {
        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Registers this instance as the IATExecuter and adds ATSession to the list of offered
            // services.
            factory.RegisterExecuter<IATExecuter>(this);
            services.Add(ServiceIdentity.ATSession);
        }

        public override SessionResult Start(SessionContext<ATSettings> sessionContext)
        {
            // A new session is made on each call. The using block disposes it once Start returns
            // or throws, so no session outlives its call.
            using (AtExecuterSession session = new AtExecuterSession(sessionContext, base.EquipmentMonitor, base.Synchronizer, base.AtSupervisor))
            {
                return session.Start(sessionContext);
            }
        }

        public AtExecuter(Identity channelIdentity) : base(channelIdentity, ServiceIdentity.ATSession)
        {
        }
    }
}
