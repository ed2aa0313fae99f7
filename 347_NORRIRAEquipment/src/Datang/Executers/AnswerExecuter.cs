/*
 * Registers the Answer service for Datang equipment and creates an AnswerExecuterSession for each
 * run. The shared base handles the start checks and session disposal.
 */
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Datang.Port;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Configuration;
using System.Collections.Generic;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.Datang.LogBuilders;
using NORRIRA.Decoder.Messages.Datang;
using System.Timers;
using NORRIRA.Equipment.Datang.Message;
using NORRIRA.Services.SettingsModel;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Norvelio.Executers;

namespace NORRIRA.Equipment.Datang.Executers
{
    internal class AnswerExecuter : DatangExecuterBase<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
    {
        public AnswerExecuter(Identity identity)
            : base(identity, ServiceIdentity.AnswerServiceIdentity)
        { }

        /// <summary>
        /// Fixed label reported for this executer; the base default is empty.
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "PsIdAnswer_EDL"; }
        }

        /// <summary>
        /// Registers this instance under IAnswerExecuter and adds the Answer service identity, so
        /// the factory can find it by that interface.
        /// </summary>
        protected override void OnCreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IAnswerExecuter>(this);
            services.Add(ServiceIdentity.AnswerServiceIdentity);
        }

        /// <summary>
        /// The session is given the monitor, synchronizer and AT supervisor taken from the channel
        /// module by the base Start method.
        /// </summary>
        protected override DatangExecuterSessionBase<AnswerSettingsParameters, SessionResult> OnCreateSession(SessionContext<AnswerSettingsParameters> sessionContext, Framework.IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, DatangAtSupervisor atSupervisor)
        {
            return new AnswerExecuterSession(sessionContext, equipmentMonitor, synchronizer, atSupervisor);
        }
    }
}
