using System.Collections.Generic;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;

using Microsoft.Ccr.Core;

namespace NORRIRA.Equipment.Pelrebex.Executers
{
    internal class AnswerExecuter : PelrebexExecuterBase<NORRIRA.Services.SettingsModel.AnswerSettingsParameters, NORRIRA.ServiceModel.SessionResult>, IPelrebexExecuter, NORRIRA.Services.IAnswerExecuter
    {
        /// <summary>
        /// Creates the services.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services.</param>
        public void CreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            factory.RegisterExecuter<NORRIRA.Services.IAnswerExecuter>(this);

            services.Add(ServiceIdentity.Answer);
        }

        public override string ExecuterLabel
        {
            get { return "AT"; }
        }
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // Create a new executer which is local for this particular Start request

            using (AnswerExecuterSession executerSession = new AnswerExecuterSession(sessionContext))
            {
                return executerSession.Start(sessionContext);
            }
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnswerExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        internal AnswerExecuter(Identity instanceIdentity) :
            base(instanceIdentity, ServiceIdentity.Answer)
        {

        }
    }

    internal class DialExecuter : PelrebexExecuterBase<NORRIRA.Services.SettingsModel.DialSettingsParameters, NORRIRA.ServiceModel.SessionResult>, IPelrebexExecuter, NORRIRA.Services.IDialExecuter
    {
        /// <summary>
        /// Creates the services.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services.</param>
        public void CreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            factory.RegisterExecuter<NORRIRA.Services.IDialExecuter>(this);

            services.Add(ServiceIdentity.Dial);
        }

        public override string ExecuterLabel
        {
            get { return "AT"; }
        }
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // Create a new executer which is local for this particular Start request
            SessionResult sessionResult;

            using (DialExecuterSession executerSession = new DialExecuterSession(sessionContext))
            {
                sessionResult = executerSession.Start(sessionContext);
            }

            return sessionResult; 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DialExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        internal DialExecuter(Identity instanceIdentity) :
            base(instanceIdentity, NORRIRA.IdentityRepository.ServiceIdentity.Dial)
        {

        }
    }

    internal class HangUpExecuter : PelrebexExecuterBase<NORRIRA.Services.SettingsModel.HangUpSettingsParameters, NORRIRA.ServiceModel.SessionResult>, IPelrebexExecuter, NORRIRA.Services.IHangUpExecuter
    {
        /// <summary>
        /// Creates the services.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services.</param>
        public void CreateService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
        {
            factory.RegisterExecuter<NORRIRA.Services.IHangUpExecuter>(this);

            services.Add(ServiceIdentity.HangUp);
        }

        public override string ExecuterLabel
        {
            get { return "AT"; }
        }
        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // Create a new executer which is local for this particular Start request

            using (HangUpExecuterSession executerSession = new HangUpExecuterSession(sessionContext))
            {
                return executerSession.Start(sessionContext);
            }

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HangUpExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        internal HangUpExecuter(Identity instanceIdentity) :
            base(instanceIdentity, ServiceIdentity.HangUp)
        {

        }
    }
}
