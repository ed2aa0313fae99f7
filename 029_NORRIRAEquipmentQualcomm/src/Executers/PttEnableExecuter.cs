/*
 * Exposes the push-to-talk enable service for an Android device reached over ADB. CreateService
 * registers this instance with a service factory under IPttEnableExecuter and adds PttEnable to
 * the list of offered services. Each Start call builds a fresh PttEnableExecuterSession. The
 * session gets the base class's equipment monitor, synchronizer and AT supervisor, plus the serial
 * number and ADB wrapper captured at construction.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using System.Collections.Generic;
using NORRIRA.Equipment.ADB;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using NORRIRA.Services;
    /// <summary>
    /// The PttEnableExecuter class.
    /// </summary>
    public class PttEnableExecuter : BaseServiceExecuter<PttEnableSettings, SessionResult>, IPttEnableExecuter
    {
        /// <summary>
        /// Serial number of the target device, passed unchanged to every session this executer
        /// creates.
        /// </summary>
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;
        /// <summary>
        /// Initializes a new instance of the <see cref="PttEnableExecuter" /> class.
        /// </summary>
        public PttEnableExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, NORRIRA.IdentityRepository.ServiceIdentity.PttEnable)
        {
            this.adbWrapper = adbWrapper;
            this.androidSerialNumber = androidSerialNumber;
        }

        /// <summary>
        /// Creates the service.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services.</param>
        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // The factory receives this same instance, so every resolved IPttEnableExecuter shares
            // the serial number and ADB wrapper given to the constructor.
            factory.RegisterExecuter<IPttEnableExecuter>(this);
            services.Add(ServiceIdentity.PttEnable);
        }

        public override SessionResult Start(SessionContext<PttEnableSettings> sessionContext)
        {
            // The session is disposed when Start returns or throws, so no session outlives a
            // single call.
            using (var session = new PttEnableExecuterSession(sessionContext, this.EquipmentMonitor, this.Synchronizer,
                this.AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }
    }
}
