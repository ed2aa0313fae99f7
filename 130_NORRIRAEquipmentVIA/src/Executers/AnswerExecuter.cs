#region Using Directives

using System;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

#endregion

namespace NORRIRA.Equipment.VIA.Executers
{
    /// <summary>
    /// Service executer that accesses the channel resources for exclusive control for the purpose of controlling the 
    /// answer service.
    /// </summary>
    public class AnswerExecuter : BaseServiceExecuter<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
    {
        /// <summary>
        /// Notifies the executer to create a service that it is responsible for.
        /// </summary>
        /// <param name="factory">Service factory for the executing module</param>
        /// <param name="services">Services built by the module</param>
        public override void CreateService(IServiceFactory factory, System.Collections.Generic.List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IAnswerExecuter>(this);
            services.Add(ServiceIdentity.UmtsAnswer);
        }

        /// <summary>
        /// Executes the testing session for the executer.
        /// </summary>
        /// <param name="sessionContext">Context of the executing session</param>
        /// <returns>Session result from executing the service</returns>
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            using (AnswerExecuterSession session = new AnswerExecuterSession(sessionContext, EquipmentMonitor, Synchronizer, AtSupervisor, AnswerDelay))
            {
                return session.Start(sessionContext);
            }
        }

        /// <summary>
        /// Gets a short label that can be used as a name for this executer.
        /// </summary>
        public override String ExecuterLabel
        {
            get
            {
                return Resources.ExecuterAnswer;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnswerExecuter"/> class.
        /// </summary>
        /// <param name="channelIdentity">Identity of the channel providing exclusive access.</param>
        // How long the session lets the phone ring before it answers (the session's delayTime; the settings name none, so a
        // guess of one second).
        private static readonly TimeSpan AnswerDelay = TimeSpan.FromSeconds(1);

        internal AnswerExecuter(Identity channelIdentity) : 
            base(channelIdentity, 
                 ServiceIdentity.UmtsAnswer)
        {
        }
    }
}
