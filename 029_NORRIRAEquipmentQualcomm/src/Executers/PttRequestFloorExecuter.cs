/*
 * Exposes the PTT request-floor service in the same shape as the other PTT executers here. It
 * stores the device serial and ADB wrapper, and CreateService binds IPttRequestFloorExecuter to
 * this instance and appends ServiceIdentity.PttRequestFloor to the caller's list. Each Start runs
 * a new PttRequestFloorExecuterSession built from those values and the base class's monitor,
 * synchronizer and AT supervisor.
 */
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.ADB;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.Services;
    using NORRIRA.Services.Data;
    using NORRIRA.Services.Settings;
    using NORRIRA.IdentityRepository;

    public class PttRequestFloorExecuter
        : BaseServiceExecuter<PttRequestFloorSettings, SessionResult>, IExecuterModule,
            IPttRequestFloorExecuter
    {
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;

        // The constructor stood nowhere; written as the other PTT executers' (PttFactory passes these two).
        public PttRequestFloorExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, ServiceIdentity.PttRequestFloor)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPttRequestFloorExecuter>(this);
            services.Add(ServiceIdentity.PttRequestFloor);
        }

        public override SessionResult Start(SessionContext<PttRequestFloorSettings> sessionContext)
        {
            // Created per call and disposed by the using block after its Start returns or throws,
            // so no floor state carries over between runs.
            using (PttRequestFloorExecuterSession session = new PttRequestFloorExecuterSession
                (sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }
    }
}
