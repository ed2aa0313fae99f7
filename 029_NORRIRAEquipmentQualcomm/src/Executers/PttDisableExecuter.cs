/*
 * Registers itself as the executer for the PTT disable service and runs each request in a
 * short-lived session. CreateService adds it to the factory and the service list. Start builds a
 * PttDisableExecuterSession from the device serial number, the ADB wrapper and the inherited
 * monitor, synchronizer and AT supervisor, and returns that session's result.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System.Collections.Generic;
    using Domain;
    using Domain.ServiceModel;
    using IdentityRepository;
    using ServiceModel;
    using Services;
    using Services.Data;
    using Services.Settings;
    using ADB;

    /// <summary>
    /// <see cref="Services.Data.IPttDisableExecuter"/>
    /// </summary>
    public class PttDisableExecuter : BaseServiceExecuter<PttDisableSettings, SessionResult>, IExecuterModule, IPttDisableExecuter
    {
        /// <summary>
        /// Passed unchanged to every session; neither this value nor the wrapper is checked for
        /// null here.
        /// </summary>
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;
        /// <summary>
        /// Initializes a new instance of the <see cref="PttDisableExecuter"/> class.
        /// </summary>
        /// <param name="androidSerialNumber"></param>
        /// <param name="adbWrapper"></param>
        public PttDisableExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, NORRIRA.IdentityRepository.ServiceIdentity.PttDisable)
        {

            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {

            // Registers under the IPttDisableExecuter interface and lists the service identity, so
            // the factory can route PTT disable requests here.
            factory.RegisterExecuter<IPttDisableExecuter>(this);
            services.Add(ServiceIdentity.PttDisable);
        }

        /// <summary>
        /// Startes the session of ptt disabele service. 
        /// </summary>
        /// <param name="sessionContext">PTT Disable Service Context.</param>
        /// <returns></returns>
        public override SessionResult Start(SessionContext<PttDisableSettings> sessionContext)
        {
            // The session is disposed as soon as its Start returns, so no session outlives a
            // single call.
            using (var session = new PttDisableExecuterSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, this.androidSerialNumber, this.adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }
    }
}
