namespace NORRIRA.Equipment.Data
{
    using System.Collections.Generic;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Executer for the PSDetach service
    /// </summary>
    public class PSDetachExecuter : PSAttachDetachExecuterBase<PSDetachSettings>, IPSDetachExecuter
    {
        /// <summary>
        /// Starts this instance.
        /// </summary>
        public override NORRIRA.ServiceModel.SessionResult Start(NORRIRA.ServiceModel.SessionContext<PSDetachSettings> sessionContext)
        {
            return AttachDetach(sessionContext, false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PSDetachExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="mediator">The data service mediator.</param>
        public PSDetachExecuter(NORRIRA.IdentityRepository.Identity instanceIdentity, DataServiceMediator mediator, IAtPortSupervisor portSupervisor)
            : base(instanceIdentity, mediator, portSupervisor, (ServiceIdentity)8205)
        {
        }

        /// <summary>
        /// Registers the service.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services.</param>
        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPSDetachExecuter>(this);
            services.Add(ServiceIdentity);
        }
    }
}
