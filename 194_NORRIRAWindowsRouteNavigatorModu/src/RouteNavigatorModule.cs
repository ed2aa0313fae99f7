/*
 * Prism module that wires the route navigator into the application. Its constructor registers
 * services and shared domain instances in the Unity container, and Initialize then attaches
 * RouteView to the route region. Because registration happens during construction, these types are
 * in the container before Initialize runs and before RouteView can be created through the region.
 */
using System.Windows.Threading;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.Windows.NavigatorCommon.Services;
using NORRIRA.Windows.RouteNavigatorModule.Services;
using NORRIRA.Windows.RouteNavigatorModule.Views;

namespace NORRIRA.Windows.RouteNavigatorModule
{
    public class RouteNavigatorModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;

        public void Initialize()
        {
            // This records the view type only, and Prism creates the view when the route region is
            // available.
            regionViewRegistry.RegisterViewWithRegion(RegionNames.RouteRegion, typeof(RouteView));
        }

        public RouteNavigatorModule(
            IRegionViewRegistry registry,
            IUnityContainer container,
            DomainResolver resolver)
        {
            regionViewRegistry = registry;
            RegisterViewsAndRegions(container, resolver);
        }

        private static void RegisterViewsAndRegions(IUnityContainer container, DomainResolver resolver)
        {
            // This type has no lifetime manager, so every resolve yields a new instance, while the
            // next four are single instances per container.
            container.RegisterType<IPostProcessingChangeLabelService, PostProcessingChangeLabelService>();

            container.RegisterType<IContextSwitchQueue, ContextSwitchQueue>(new ContainerControlledLifetimeManager());
            container.RegisterType<IServiceInformationAggregator, ServiceInformationAggregator>(new ContainerControlledLifetimeManager());
            container.RegisterType<ICommandStateService, CommandStateService>(new ContainerControlledLifetimeManager());
            container.RegisterType<IValueFormatter, ValueFormatterProvider>(new ContainerControlledLifetimeManager());

            ValueFormatterFactory.RegisterFormatters(container);

            // This captures the dispatcher of the thread that constructs the module, and the
            // container does not dispose it.
            container.RegisterInstance(Dispatcher.CurrentDispatcher, new ExternallyControlledLifetimeManager());

            // These are existing objects taken from the resolver and shared into this container,
            // and the external lifetime means this container neither owns nor disposes them.
            container.RegisterInstance(resolver.RouteReaderManager, new ExternallyControlledLifetimeManager());
            container.RegisterInstance(resolver.Container.ResolveSafe<IPostProcessingLabelManager>(), new ExternallyControlledLifetimeManager());
            container.RegisterInstance(resolver.PositionManager, new ExternallyControlledLifetimeManager());
            container.RegisterInstance(resolver.SystemState, new ExternallyControlledLifetimeManager());
        }
    }
}
