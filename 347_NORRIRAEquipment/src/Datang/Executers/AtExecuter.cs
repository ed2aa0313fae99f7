/*
 * Registers the AT service for Datang equipment and creates an AtExecuterSession for each run,
 * using the base start checks and session lifetime.
 */
using NORRIRA.Core.Synchronization;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using System.Collections.Generic;
using NORRIRA.Equipment.Norvelio.Executers;

namespace NORRIRA.Equipment.Datang.Executers
{
    internal class AtExecuter : DatangExecuterBase<ATSettings, SessionResult>, IATExecuter
    {
        public AtExecuter(Identity identity)
            : base(identity, ServiceIdentity.ATServiceIdentity)
        { }

        /// <summary>
        /// Registers under IATExecuter and adds the AT service identity; ExecuterLabel is not
        /// overridden, so it stays empty.
        /// </summary>
        protected override void OnCreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IATExecuter>(this);
            services.Add(ServiceIdentity.ATServiceIdentity);
        }

        /// <summary>
        /// The session receives only the context, monitor, synchronizer and AT supervisor, with no
        /// frame-sending delegate.
        /// </summary>
        protected override DatangExecuterSessionBase<ATSettings, SessionResult> OnCreateSession(SessionContext<ATSettings> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor)
        {
            return new AtExecuterSession(sessionContext, equipmentMonitor, synchronizer, atSupervisor);
        }
    }

}
