/*
 * Exposes the PTT release-floor service. The constructor keeps the Android device serial and ADB
 * wrapper. CreateService binds IPttReleaseFloorExecuter to this instance in the given factory and
 * appends ServiceIdentity.PttReleaseFloor to the caller's list. Start hands each run to a new
 * PttReleaseFloorExecuterSession, built from the base class's equipment monitor, synchronizer and
 * AT supervisor together with the two stored values, and disposes it when its Start returns.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.ADB;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.Services;
    using NORRIRA.Services.Data;
    using NORRIRA.Services.Settings;
    using NORRIRA.IdentityRepository;


    public class PttReleaseFloorExecuter
        : BaseServiceExecuter<PttReleaseFloorSettings, SessionResult>, IExecuterModule,
            IPttReleaseFloorExecuter
    {
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;


        /// <summary>
        /// The base receives an empty identity with the PttReleaseFloor service identity; the
        /// serial and wrapper are only stored here and used when a session is built.
        /// </summary>
        public PttReleaseFloorExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, NORRIRA.IdentityRepository.ServiceIdentity.PttReleaseFloor)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPttReleaseFloorExecuter>(this);
            services.Add(ServiceIdentity.PttReleaseFloor);
        }

        public override SessionResult Start(SessionContext<PttReleaseFloorSettings> sessionContext)
        {
            using (PttReleaseFloorExecuterSession session = new PttReleaseFloorExecuterSession
                (sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }
    }

}
