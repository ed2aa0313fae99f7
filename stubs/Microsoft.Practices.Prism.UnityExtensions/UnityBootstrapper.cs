// Stand-in for Prism 5's Microsoft.Practices.Prism.UnityExtensions (not served): the start-up sequence over a Unity
// container. Run makes the module catalog and the container, lets the derived class configure both, makes and
// shows the shell, then makes each module through the container and initializes it.
using System.Linq;
using System.Windows;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;

namespace Microsoft.Practices.Prism.UnityExtensions
{
    /// <summary>
    /// Start-up sequence of a Prism application whose parts are made by a Unity container.
    /// </summary>
    public abstract class UnityBootstrapper : Bootstrapper
    {
        /// <summary>The container that makes the shell, the modules and their views.</summary>
        public IUnityContainer Container { get; protected set; }

        /// <summary>The modules to load.</summary>
        protected IModuleCatalog ModuleCatalog { get; set; }

        /// <summary>The application's main window.</summary>
        protected DependencyObject Shell { get; set; }

        public override void Run(bool runWithDefaultConfiguration)
        {
            ModuleCatalog = CreateModuleCatalog();
            ConfigureModuleCatalog();
            Container = CreateContainer();
            ConfigureContainer();
            Shell = CreateShell();
            if (Shell != null)
            {
                InitializeShell();
            }
            InitializeModules();
        }

        protected virtual IModuleCatalog CreateModuleCatalog()
        {
            return new ModuleCatalog();
        }

        protected virtual void ConfigureModuleCatalog()
        {
        }

        protected virtual IUnityContainer CreateContainer()
        {
            return new UnityContainer();
        }

        /// <summary>
        /// Registers the bootstrapper's own services: the catalog, the region view registry (also the region manager),
        /// and, as Prism does where the application has registered none, one event aggregator for all modules.
        /// </summary>
        protected virtual void ConfigureContainer()
        {
            Container.RegisterInstance<IUnityContainer>(Container);
            Container.RegisterInstance<IModuleCatalog>(ModuleCatalog);
            var regions = new ShellRegionViewRegistry(Container, () => Shell);
            Container.RegisterInstance<IRegionViewRegistry>(regions, new ContainerControlledLifetimeManager());
            Container.RegisterInstance<IRegionManager>(regions, new ContainerControlledLifetimeManager());
            if (!Container.IsRegistered(typeof(Microsoft.Practices.Prism.PubSubEvents.IEventAggregator), null))
            {
                Container.RegisterInstance<Microsoft.Practices.Prism.PubSubEvents.IEventAggregator>(
                    new Microsoft.Practices.Prism.PubSubEvents.EventAggregator(), new ContainerControlledLifetimeManager());
            }
        }

        protected abstract DependencyObject CreateShell();

        protected virtual void InitializeShell()
        {
        }

        /// <summary>Makes each module of the catalog through the container, in order, and initializes it.</summary>
        protected virtual void InitializeModules()
        {
            foreach (var moduleType in ModuleCatalog.ModuleTypes.ToList())
            {
                ((IModule)Container.Resolve(moduleType)).Initialize();
            }
        }
    }
}
