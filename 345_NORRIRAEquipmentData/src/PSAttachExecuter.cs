namespace NORRIRA.Equipment.Data
{
    using System.Collections.Generic;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Executer for the PSAttach service
    /// </summary>
    public class PSAttachExecuter : PSAttachDetachExecuterBase<PSAttachSettings>, IPSAttachExecuter
    {
        /// <summary>
        /// Starts this instance.
        /// </summary>
        public override NORRIRA.ServiceModel.SessionResult Start(NORRIRA.ServiceModel.SessionContext<PSAttachSettings> sessionContext)
        {
            return AttachDetach(sessionContext, true);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PSAttachExecuter"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="mediator">The data service mediator.</param>
        public PSAttachExecuter(NORRIRA.IdentityRepository.Identity instanceIdentity, DataServiceMediator mediator, IAtPortSupervisor portSupervisor)
            : base(instanceIdentity, mediator, portSupervisor, (ServiceIdentity)8204)
        {
        }

        /// <summary>
        /// Registers the service.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="services">The services.</param>
        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPSAttachExecuter>(this);
            services.Add(ServiceIdentity);
        }
    }
}
