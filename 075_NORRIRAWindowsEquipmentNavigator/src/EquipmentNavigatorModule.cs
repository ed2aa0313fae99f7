/*
 * Prism module for the equipment navigator: its constructor fills the Unity container with the
 * navigator's view and service types and with shared instances taken from the DomainResolver, and
 * Initialize then attaches the navigator view to its region. All registrations happen during
 * construction, so they are in place before Initialize runs. The region's factory lambda resolves
 * NavigatorPresenter only when the region asks for its view, and that presenter can then receive
 * any of the types registered here.
 */
namespace NORRIRA.Windows.EquipmentNavigatorModule
{
    using System.Windows.Threading;
    using Microsoft.Practices.Prism.Modularity;
    using Microsoft.Practices.Prism.Regions;
    using Microsoft.Practices.Unity;
    using NORRIRA.Core.Container;
    using NORRIRA.Core.Security;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Windows.EquipmentNavigatorModule.Services;
    using NORRIRA.Windows.EquipmentNavigatorModule.Views;
    using NORRIRA.Windows.NavigatorCommon.Services;

    public class EquipmentNavigatorModule : IModule
    {
        private readonly IRegionManager regionManager;

        private readonly IUnityContainer container;

        /// <summary>
        /// View discovery: the lambda is stored and run when the region is created, so
        /// NavigatorPresenter and its dependencies are resolved then rather than at module
        /// initialization.
        /// </summary>
        public void Initialize() => this.regionManager.RegisterViewWithRegion(RegionNames.EquipmentNavigatorRegion, () => this.container.Resolve<NavigatorPresenter>().View);

        public EquipmentNavigatorModule(IUnityContainer container, IRegionManager regionManager, DomainResolver resolver)
        {
            this.regionManager = regionManager;
            this.container = container;

            this.RegisterViewsAndServices(resolver);
        }

        private void RegisterViewsAndServices(DomainResolver resolver)
        {
            // Registrations without a lifetime manager follow Unity's default, so each resolve
            // builds a new instance.
            this.container.RegisterType<INavigatorView, NavigatorView>();
            this.container.RegisterType<ICommandStateService, CommandStateService>();
            this.container.RegisterType<IDialogService, DialogService>();
            this.container.RegisterType<ILiveChangeLabelService, LiveChangeLabelService>();
            this.container.RegisterType<IPesqRePairService, PesqRePairService>();
            this.container.RegisterType<IManualUeConfigService, ManualUeConfigService>();
            this.container.RegisterType<IUserAccountControlElevator, UserAccountControlElevator>();
            // ContainerControlledLifetimeManager makes the container hand out one shared
            // ContextSwitchQueue to every consumer.
            this.container.RegisterType<IContextSwitchQueue, ContextSwitchQueue>(new ContainerControlledLifetimeManager());
            // Dispatcher.CurrentDispatcher is the dispatcher of the thread running this
            // constructor, so views and services resolving Dispatcher get that thread's
            // dispatcher. ExternallyControlledLifetimeManager here and below keeps the container
            // from owning or disposing these instances, which belong to the domain side.
            this.container.RegisterInstance(Dispatcher.CurrentDispatcher, new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.ComposerGroupResolver, new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.ServiceProviderManager, new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.Container.ResolveSafe<ILiveLabelManager>(), new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.DataReductionManager, new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.PositionManager, new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.SystemState, new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.NotificationBroker, new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.Resolve<DetectorManager>(), new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.Resolve<IAdbWrapper>(), new ExternallyControlledLifetimeManager());
            this.container.RegisterInstance(resolver.Resolve<IUserAccountControl>(), new ExternallyControlledLifetimeManager());
        }
    }
}
