/*
 * Registers the HangUp service for Datang equipment and creates a HangUpExecuterSession for each
 * run, giving it the inherited frame-sending delegate.
 */
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Datang.LogBuilders;
using NORRIRA.Equipment.Datang.Message;
using NORRIRA.Decoder.Messages.Datang;
using System.Collections.Generic;
using NORRIRA.Domain.Decoder;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Equipment.Datang.Executers
{
    internal class HangUpExecuter : DatangExecuterBase<HangUpSettingsParameters, SessionResult>, IHangUpExecuter
    {
        public HangUpExecuter(Identity identity)
            : base(identity, ServiceIdentity.HangUpServiceIdentity)
        { }

        /// <summary>
        /// Fixed label reported for the hang-up executer.
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "PsIdHangup_EDL"; }
        }

        /// <summary>
        /// Registers under IHangUpExecuter and adds the HangUp service identity.
        /// </summary>
        protected override void OnCreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IHangUpExecuter>(this);
            services.Add(ServiceIdentity.HangUpServiceIdentity);
        }

        /// <summary>
        /// Passes SendFrame, but unlike the dial session it passes no module lookup.
        /// </summary>
        protected override DatangExecuterSessionBase<HangUpSettingsParameters, SessionResult> OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor)
        {
            return new HangUpExecuterSession(sessionContext, equipmentMonitor, synchronizer, atSupervisor, SendFrame);
        }
    }
}
