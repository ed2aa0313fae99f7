namespace NORRIRA.Windows.Pinpoint.Common
{
    using System.Diagnostics.CodeAnalysis;
    using Domain;
    using Domain.Components;
    using Microsoft.Practices.Prism.Modularity;
    using Microsoft.Practices.Prism.PubSubEvents;
    using Microsoft.Practices.Unity;
    using Models;
    using Services;

    /// <summary>
    /// Module that contains core components for Pinpoint.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Not applicable for modules because they are not resolvable classes.")]
    public class PinpointCommonModule : IModule
    {
        #region Private

        /// <summary>
        /// The unity container.
        /// </summary>
        private readonly IUnityContainer container;


        #endregion

        #region Public

        /// <summary>
        /// Initialize all functionality in startup functionality.
        /// </summary>
        public void Initialize()
        {
            // This is intentionally left blank. All registrations are done in the constructor.
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PinpointCommonModule"/> class.
        /// </summary>
        /// <param name="container">The unit container</param>
        /// <param name="domainResolver">The Domain Resolver</param>
        public PinpointCommonModule(IUnityContainer container, DomainResolver domainResolver)
        {
            this.container = container;
            // Registering here instead of in Initialize makes the services available as soon as
            // the module is constructed.
            this.RegisterViewsAndServices(domainResolver);
        }
        #endregion

        #region Private Interface

        /// <summary>
        /// Register all needed views and services in unity.
        /// </summary>
        /// <param name="domainResolver">The domainresolver of the system</param>
        private void RegisterViewsAndServices(DomainResolver domainResolver)
        {
            // This is registered without a lifetime manager, so the container creates a new
            // DialogService for each resolve.
            this.container.RegisterType<IDialogService, DialogService>();

            ILiveLabelManager liveLabelManager = domainResolver.Resolve<ILiveLabelManager>();
            // These single instances are passed to the listener and the information element
            // storage and registered below, so every user shares the same objects.
            var indoorDataStorage = new IndoorDataStorage();
            var indoorDataIoService = new IndoorDataIoService(domainResolver);

            RouteOpenListener routeOpenListener = new RouteOpenListener(indoorDataStorage, indoorDataIoService, domainResolver.RouteReaderManager, domainResolver.ImagePositionReferenceRepository);

            InformationElementDataStorage informationElementStorage =
                new InformationElementDataStorage(
                                        domainResolver.SubscriptionBroker,
                                        domainResolver.InformationElementManager,
                                        domainResolver.ServiceProviderManager,
                                        domainResolver.SystemState,
                                        domainResolver.RouteReaderManager,
                                        liveLabelManager,
                                        indoorDataStorage,
                                        routeOpenListener);                                                             

            // ContainerControlledLifetimeManager keeps one instance for the lifetime of the
            // container and disposes it with the container.
            this.container.RegisterInstance(typeof(RouteOpenListener), routeOpenListener, new ContainerControlledLifetimeManager());

            // Registration as instances so that other plugins may use these objects.
            this.container.RegisterInstance<IIndoorDataIoService>(indoorDataIoService, new ContainerControlledLifetimeManager());
            this.container.RegisterInstance<IIndoorDataStorage>(indoorDataStorage, new ContainerControlledLifetimeManager());
            this.container.RegisterInstance<IInformationElementDataStorage>(informationElementStorage, new ContainerControlledLifetimeManager());

            // This must follow the registration of IIndoorDataStorage above, or resolving it
            // fails. IEventAggregator must already be registered in the container when this module
            // is constructed.
            var waypointEditModel = new WaypointEditModel(this.container.Resolve<IIndoorDataStorage>(), this.container.Resolve<IEventAggregator>(), this.container.Resolve<IDialogService>());
            this.container.RegisterInstance<IWaypointEditModel>(waypointEditModel, new ContainerControlledLifetimeManager());

			// Register the settings service
			this.container.RegisterInstance<ISettingsService>(new SettingsService(), new ContainerControlledLifetimeManager());

            // The generic part of the systemstate must be registered for the subscription builders and designers.
            this.container.RegisterInstance<ISystemState>(domainResolver.SystemState, new ExternallyControlledLifetimeManager());
        }
        #endregion
    }
}
