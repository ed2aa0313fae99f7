/*
 * Answer executer that gives each answer session it creates the AT timeout chosen at construction.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.SettingsModel;

    public class AnswerAT : BaseAnswerExecuter
    {
        /// <summary>
        /// Read-only once set; every AnswerATSession built by OnCreateSession receives this same
        /// value.
        /// </summary>
        private readonly TimeSpan atTimeout;

        // The callers leave the AT timeout out; 5 s (a guess).
        public AnswerAT(Identity channelIdentity) : this(channelIdentity, TimeSpan.FromSeconds(5))
        {
        }

        public AnswerAT(Identity channelIdentity, TimeSpan atTimeout) : base(channelIdentity)
        {
            this.atTimeout = atTimeout;
        }

        internal override BaseAnswerExecuterSession OnCreateSession(SessionContext<AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor)
        {
            // A new session is built on each call from the monitor, synchronizer and AT supervisor
            // passed in.
            return new AnswerATSession(sessionContext, equipmentMonitor, synchronizer, atSupervisor, this.atTimeout);
        }
    }
}
