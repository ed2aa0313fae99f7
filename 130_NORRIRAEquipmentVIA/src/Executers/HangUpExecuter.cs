/*
 * Registers itself as the hang-up executer and runs each hang-up request in a new
 * HangUpExecuterSession. Each session is built from the executer's monitor, synchronizer, AT
 * supervisor and log sender. The executer's repeat interval is copied into each session just
 * before it starts, so a change affects only sessions started afterwards.
 */
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;
using NORRIRA.Business;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.VIA.Executers
{
    public class HangUpExecuter : BaseServiceExecuter<HangUpSettingsParameters, SessionResult>, IHangUpExecuter
    {
        private int repeatInterval;

        public override void CreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            factory.RegisterExecuter<IHangUpExecuter>(this);
            services.Add(NORRIRA.IdentityRepository.ServiceIdentity.HangUpExecuter);
        }

        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // The session is disposed once Start returns or throws.
            using (var session = new HangUpExecuterSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, SendLog))
            {
                session.RepeatInterval = RepeatInterval;
                return session.Start(sessionContext);
            }
        }

        /// <summary>
        /// Not validated: any int, including zero or a negative value, is handed on to sessions as
        /// is.
        /// </summary>
        public int RepeatInterval
        {
            get
            {
                return repeatInterval;
            }
            set
            {
                repeatInterval = value;
            }
        }

        public override string ExecuterLabel
        {
            get { return "Hangup Session"; }
        }

        internal HangUpExecuter(NORRIRA.IdentityRepository.Identity channelIdentity)
            : base(channelIdentity, NORRIRA.IdentityRepository.ServiceIdentity.HangUpExecuter)
        { }
    }
}
