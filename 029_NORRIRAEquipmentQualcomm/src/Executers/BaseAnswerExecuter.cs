namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System.Collections.Generic;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.SettingsModel;

    /// <summary>
    ///     Base class of the answer executers
    /// </summary>
    public abstract class BaseAnswerExecuter : BaseServiceExecuter<AnswerSettingsParameters, SessionResult>, IExecuterModule, IAnswerExecuter, IServiceExecuter<AnswerSettingsParameters, SessionResult>, IServiceExecuter
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BaseAnswerExecuter"/> class
        /// </summary>
        /// <param name="channelIdentity">The channel identity</param>
        protected BaseAnswerExecuter(Identity channelIdentity)
            : base(channelIdentity, ServiceIdentity.Answer)
        {
        }

        /// <summary>
        ///     Gets the executer label.
        /// </summary>
        public override string ExecuterLabel
        {
            get
            {
                return EquipmentSR.AnswerExecuterLabel;
            }
        }

        /// <summary>
        ///     Registers this executer at the service factory and adds its service identity.
        /// </summary>
        /// <param name="factory">The service factory</param>
        /// <param name="services">The list of service identities</param>
        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IAnswerExecuter>(this);
            services.Add(ServiceIdentity.Answer);
        }

        /// <summary>
        ///     Starts an answer session.
        /// </summary>
        /// <param name="sessionContext">The session context</param>
        /// <returns>The session result</returns>
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            using (BaseAnswerExecuterSession session = this.OnCreateSession(sessionContext, this.EquipmentMonitor, this.Synchronizer, this.AtSupervisor))
            {
                return session.Start(sessionContext);
            }
        }

        /// <summary>
        ///     Creates the session
        /// </summary>
        /// <param name="sessionContext">The session context</param>
        /// <param name="equipmentMonitor">The equipmentMonitor</param>
        /// <param name="synchronizer">The synchronizer</param>
        /// <param name="atSupervisor">The at supervisor</param>
        /// <returns>The base answer executer session</returns>
        internal abstract BaseAnswerExecuterSession OnCreateSession(SessionContext<AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor);
    }
}
