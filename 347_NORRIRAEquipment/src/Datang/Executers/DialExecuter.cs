/*
 * Registers the Dial service for Datang equipment and creates a DialExecuterSession for each run.
 * Unlike the answer and AT sessions, it also passes frame-sending and module-lookup delegates.
 */
using System.Timers;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.Generic;
using NORRIRA.Equipment.Datang.LogBuilders;
using NORRIRA.Domain.Decoder;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Equipment.Datang.Message;

namespace NORRIRA.Equipment.Datang.Executers
{
    internal class DialExecuter : DatangExecuterBase<DialSettingsParameters, SessionResult>, IDialExecuter
    {
        public DialExecuter(Identity identity)
            : base(identity, ServiceIdentity.DialServiceIdentity)
        { }

        /// <summary>
        /// Fixed label reported for the dial executer.
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "PsIdDialup_EDL"; }
        }

        /// <summary>
        /// Registers under IDialExecuter and adds the Dial service identity.
        /// </summary>
        protected override void OnCreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IDialExecuter>(this);
            services.Add(ServiceIdentity.DialServiceIdentity);
        }

        /// <summary>
        /// SendFrame and FindModule are inherited members of the channel module, passed on so the
        /// session can send frames and look up other modules.
        /// </summary>
        protected override DatangExecuterSessionBase<DialSettingsParameters, SessionResult> OnCreateSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor)
        {
            return new DialExecuterSession(sessionContext, equipmentMonitor, synchronizer, atSupervisor, SendFrame, FindModule);
        }
    }
}
