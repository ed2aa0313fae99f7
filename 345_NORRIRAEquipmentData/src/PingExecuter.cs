/*
 * Service entry point for ping: the executer holds the ping wrapper and registers itself with the
 * service factory. Each Start call opens a new PingExecuterSession, which does the actual work and
 * is disposed once Start returns or throws.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.IdentityRepository;

    using Business;
    using NORRIRA.ServiceModel;

    [Serializable]
    public class PingExecuter : BaseDataExecuter<PingSettings, PingSessionResult>, IPingExecuter
    {
        private readonly IDartPingWrapper pingWrapper;

        public override PingSessionResult Start(SessionContext<PingSettings> sessionContext)
        {
            // The using block disposes the session even when Start throws, so no session outlives
            // a single call.
            using (var pingExecuterSession = new PingExecuterSession(sessionContext, this, this.pingWrapper))
            {
                return pingExecuterSession.Start();
            }
        }

        public override string ExecuterLabel
        {
            get { return "Ping"; }
        }

        public PingExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IDartPingWrapper pingWrapper)
            : base(dataChannelDescriptor, mediator, ServiceIdentity.Ping)
        {
            // Failing here means every session created later gets a non-null wrapper.
            if (pingWrapper == null)
            {
                throw new ArgumentNullException("pingWrapper");
            }

            this.pingWrapper = pingWrapper;
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPingExecuter>(this);
            services.Add(ServiceIdentity);
        }
    }
}
