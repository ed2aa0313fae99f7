/*
 * Registers itself as the dial executer with a service factory and runs each dial request in a new
 * DialExecuterSession. The session is built from this executer's equipment monitor, synchronizer,
 * AT supervisor, log sender and module finder, and it lives only for one Start call.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.VIA.Messages;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.VIA.Executers
{
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.ServiceModel;
    using NORRIRA.IdentityRepository;

    public class DialExecuter : BaseServiceExecuter<DialSettingsParameters, SessionResult>, IDialExecuter
    {
        public override void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // The same instance is registered under IDialExecuter, and the DialExecuter identity
            // is added to the caller's list of provided services.
            factory.RegisterExecuter<IDialExecuter>(this);
            services.Add(ServiceIdentity.DialExecuter);
        }

        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // The using block disposes the session whether Start returns or throws, so no session
            // outlives its request.
            using (var session = new DialExecuterSession(
                    sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, SendLog, FindModule))
            {
                return session.Start(sessionContext);
            }
        }

        public override string ExecuterLabel
        {
            get { return "Dial Session"; }
        }

        // The constructor its neighbours (answer, hang-up) have, which this executer lacked.
        internal DialExecuter(Identity channelIdentity)
            : base(channelIdentity, ServiceIdentity.DialExecuter)
        {
        }
    }
}
