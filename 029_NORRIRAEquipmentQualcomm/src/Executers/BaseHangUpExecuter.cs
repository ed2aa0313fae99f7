/*
 * Base for hang-up executers: it registers itself as the hang-up service and runs each request in
 * a fresh session built by the subclass through OnCreateSession. Start copies the executer's
 * RepeatInterval into the session, runs it, and disposes it when Start returns or throws.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    public abstract class BaseHangUpExecuter : BaseServiceExecuter<HangUpSettingsParameters, SessionResult>, IExecuterModule, IHangUpExecuter
    {
        internal abstract BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext,
            IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogBuilder.LogFrame> sendLogHandler);

        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IHangUpExecuter>(this);
            services.Add(ServiceIdentity.HangUp);
        }

        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // The using block disposes the session, which unsubscribes its handlers and stops its
            // repeat timer, even if Start throws.
            using (BaseHangUpExecuterSession session = OnCreateSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, SendLog))
            {
                // Copied before Start because the session reads the interval only when it begins
                // hanging up.
                session.RepeatInterval = RepeatInterval;
                return session.Start(sessionContext);
            }
        }

        private int repeatInterval;
        public int RepeatInterval
        {
            get { return repeatInterval; }
            set { repeatInterval = value; }
        }

        protected BaseHangUpExecuter(Identity channelIdentity):
            base(channelIdentity, ServiceIdentity.HangUp)
        {
        }

        public override String ExecuterLabel
        {
            get { return "HangUp"; }
        }
    }
}
