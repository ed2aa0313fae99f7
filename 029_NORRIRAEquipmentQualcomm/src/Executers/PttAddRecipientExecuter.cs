/*
 * Exposes the PTT add-recipient service to the equipment framework. CreateService registers this
 * instance with a service factory and adds the service identity to the caller's list. After that,
 * each Start call builds a fresh PttAddRecipientExecuterSession and returns that session's result.
 * The session is built from the base class's monitor, synchronizer and AT supervisor, plus the
 * device serial and ADB wrapper kept here, so the executer itself holds no per-run state.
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


    public class PttAddRecipientExecuter
        : BaseServiceExecuter<PttAddRecipientSettings, SessionResult>, IExecuterModule,
            IPttAddRecipientExecuter
    {
        private readonly string androidSerialNumber;
        private readonly IAdbWrapper adbWrapper;

        public PttAddRecipientExecuter(string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(NORRIRA.IdentityRepository.Identity.Empty, NORRIRA.IdentityRepository.ServiceIdentity.PttAddRecipient)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        /// <summary>
        /// The two steps are separate: the factory binds IPttAddRecipientExecuter to this object,
        /// while List.Add appends the identity, so calling this twice lists the identity twice.
        /// </summary>
        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPttAddRecipientExecuter>(this);
            services.Add(ServiceIdentity.PttAddRecipient);
        }

        public override SessionResult Start(SessionContext<PttAddRecipientSettings> sessionContext)
        {
            // The using block disposes the session once its Start returns or throws.
            using (PttAddRecipientExecuterSession session = new PttAddRecipientExecuterSession
                (sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, androidSerialNumber, adbWrapper))
            {
                return session.Start(sessionContext);
            }
        }
    }

}
