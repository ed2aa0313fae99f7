/*
 * Builds the domain layer on a Unity container. Construction first registers this resolver, a
 * shared event aggregator, a notification broker, the user account control and the configured
 * domain objects. It then initializes each module the locator finds and creates the domain
 * instances and managers those modules registered. Last it publishes a ModuleNotification with the
 * locator's cause through a static broker, which is set only while PostResolvedLock is held. The
 * public properties resolve from the container on every read, so they reflect the latest
 * registration. Dispose releases the domain instances, the locator, and the container only when
 * this resolver created it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain
{
    public partial class DomainResolver : BaseResolver, System.IDisposable
    {
        #region Variables

        /// <summary>
        /// Supplies the module root types and the cause published after resolution, and is disposed
        /// with the resolver.
        /// </summary>
        private readonly Locator locator;
        /// <summary>
        /// Holds only the modules whose InitModule did not throw a TypeLoadException.
        /// </summary>
        private List<IDomainModule> modules;
        private static int ReferenceCount;
        /// <summary>
        /// Starts empty in the constructor and is replaced in Initialize. Dispose disposes those of
        /// its members that implement IDisposable.
        /// </summary>
        private List<IDomainInstance> domainInstances;
        private bool disposed;
        private static Identity identity;
        /// <summary>
        /// The lock serializes resolvers that initialize at the same time, so one resolver's
        /// notification cannot go out on another resolver's broker.
        /// </summary>
        private static readonly object PostResolvedLock = new object();
        /// <summary>
        /// Static so that the static OnPostResolved can reach it. It is non-null only inside
        /// Initialize's lock.
        /// </summary>
        private static INotificationBroker postResolvedBroker;
        /// <summary>
        /// The configuration section and container name handed to ConfigurationLoader for the
        /// domain objects.
        /// </summary>
        private const string DomainObjectConfigurationSection = "domainObjectConfiguration";
        private const string DomainObjectContainerName = "DomainObjects";

        #endregion

        #region Construction / destruction

        static DomainResolver()
        {
            ReferenceCount = OnPreConstruct();
        }

        private static int OnPreConstruct()
        {
            return 6;
        }

        private bool OnPostConstruct()
        {
            return true;
        }

        public DomainResolver()
            : this(3, 0)
        {
        }

        private static int OnPreConstruct(int referenceCount)
        {
            return 8;
        }

        public void Initialize(int id)
        {
        }

        public DomainResolver(IUnityContainer container)
            : this(container, 0, 4)
        {
        }

        /// <summary>
        /// A resolver over a container of its own, which it disposes with itself.
        /// </summary>
        private DomainResolver(int preConstruct, int postConstruct)
            : this(new UnityContainer(), preConstruct, postConstruct)
        {
            // Set after the chained constructor has already run Configure and Initialize. Only
            // Dispose reads it.
            OwnsContainer = true;
        }

        /// <summary>
        /// Sets up the domain in <paramref name="container"/>: the domain's own services, the configured domain
        /// objects, then every domain module that the locator finds beside the application, each initialized on
        /// the container.
        /// </summary>
        private DomainResolver(IUnityContainer container, int preConstruct, int postConstruct)
            : base(container, new AssemblyTypeExtension())
        {
            // The locator and both lists must exist before Initialize, which uses all three.
            locator = new Locator();
            modules = new List<IDomainModule>();
            domainInstances = new List<IDomainInstance>();
            // Each resolver gets a fresh identity, set once here.
            Identity = NORRIRA.IdentityRepository.Identity.NewIdentity();
            // Configure must come first: Initialize resolves the NotificationBroker that Configure
            // registers.
            Configure();
            Initialize();
        }

        public void Dispose()
        {
            // Dispose(true) does the work, and SuppressFinalize tells the runtime that no
            // finalization is needed afterwards.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public static void ConfigureAndInitialize(IUnityContainer container)
        {
        }

        /// <summary>
        /// Registers the domain's own services and loads the domain objects of the application configuration.
        /// </summary>
        public void Configure()
        {
            RegisterExternalInstance(this);
            // ContainerControlledLifetimeManager keeps one instance per container, so every read
            // returns the same aggregator.
            Container.RegisterType<Microsoft.Practices.Prism.PubSubEvents.IEventAggregator, ConcurrentEventAggregator>(new ContainerControlledLifetimeManager());
            // Registered as a singleton, so the broker that Initialize publishes on is the same
            // one the managers subscribed to.
            Container.RegisterType<INotificationBroker, NotificationBroker>(new ContainerControlledLifetimeManager());
            // Registers the existing UserAccountControl.Instance object rather than a type for the
            // container to build.
            Container.RegisterInstance<NORRIRA.Core.Security.IUserAccountControl>(NORRIRA.Core.Security.UserAccountControl.Instance);
            ConfigurationLoader.LoadConfiguration(Container, null, DomainObjectConfigurationSection, DomainObjectContainerName);
        }

        /// <summary>
        /// Initializes every located domain module on the container, then creates the domain instances and the
        /// managers that the modules registered, and last publishes the locator's verdict on the modules, which
        /// those objects (the route reader manager among them) wait for.
        /// </summary>
        public void Initialize()
        {
            // The locator gets the broker before RootTypes is read.
            locator.Initialize(NotificationBroker);
            foreach (System.Type rootType in locator.RootTypes)
            {
                // Activator.CreateInstance needs a public parameterless constructor, and the cast
                // needs the type to implement IDomainModule. Failures here are not caught, so they
                // end construction.
                var module = (IDomainModule)System.Activator.CreateInstance(rootType);
                try
                {
                    module.InitModule(Container);
                }
                catch (System.TypeLoadException)
                {
                    // What it registers needs an assembly that is not here (under Mono, 251's workflow runtime): the
                    // domain goes on without the module.
                    continue;
                }
                // Reached only when InitModule succeeded, so a skipped module is never disposed or
                // listed in Modules.
                modules.Add(module);
            }
            // ToList fixes the set, so Dispose releases exactly these instances and not a fresh
            // resolution.
            domainInstances = ResolveAll<IDomainInstance>().ToList();
            // The managers the modules registered are created here, so that each has subscribed before the verdict.
            var managers = new object[] { RouteReaderManager, RouteWriterManager, MergeManager, MessageIdentificationManager, DataReductionManager,
                ServiceProviderManager, ServiceProviderInformationManager, InformationElementManager, UserDefinedEventManager, ServiceManager, PositionManager };
            // The lock is held across the publish, so the static broker cannot change while
            // subscribers run.
            lock (PostResolvedLock)
            {
                postResolvedBroker = NotificationBroker;
                try
                {
                    OnPostResolved(locator.Cause);
                }
                finally
                {
                    // In a finally block, so the static broker is cleared even when a subscriber
                    // throws.
                    postResolvedBroker = null;
                }
            }
        }

        /// <summary>
        /// The domain modules initialized on the container, in the order they were located.
        /// </summary>
        public IEnumerable<IDomainModule> Modules { get { return modules; } }

        #endregion

        #region Public

        /// <summary>
        /// These setters replace the container's registration, and the next read of the getter
        /// returns the new instance.
        /// </summary>
        public IBroker Broker { get { return Container.ResolveSafe<IBroker>(); } internal set { Container.RegisterInstance(value); } }

        public IComposerGroupResolver ComposerGroupResolver { get { return Container.ResolveSafe<IComposerGroupResolver>(); } }

        public IInformationElementPublisher InformationElementPublisher { get { return Container.ResolveSafe<IInformationElementPublisher>(); } }

        public ISubscriptionBroker SubscriptionBroker { get { return Container.ResolveSafe<ISubscriptionBroker>(); } }

        public IRouteWriterManager RouteWriterManager { get { return Container.ResolveSafe<IRouteWriterManager>(); } }

        public IRouteReaderManager RouteReaderManager { get { return Container.ResolveSafe<IRouteReaderManager>(); } }

        public IMergeManager MergeManager { get { return Container.ResolveSafe<IMergeManager>(); } }

        public IProbeDescriptor ProbeDescriptor { get { return Container.ResolveSafe<IProbeDescriptor>(); } set { Container.RegisterInstance(value); } }

        public IDataContractSurrogate DataContractSurrogate { get { return Container.ResolveSafe<IDataContractSurrogate>(); } }

        public IMessageIdentificationManager MessageIdentificationManager { get { return Container.ResolveSafe<IMessageIdentificationManager>(); } }

        public IMessageFormatter<string> TextMessageFormatter { get { return Container.ResolveSafe<IMessageFormatter<string>>(); } }

        public IDataReductionManager DataReductionManager { get { return Container.ResolveSafe<IDataReductionManager>(); } }

        public IServiceProviderManager ServiceProviderManager { get { return Container.ResolveSafe<IServiceProviderManager>(); } }

        public IEnumerable<ServiceProviderSupplierFactory> ServiceProviderSupplierFactories { get { return ResolveAll<ServiceProviderSupplierFactory>(); } }

        /// <summary>
        /// Falls back to an empty sequence when the manager resolves to null, so callers can
        /// enumerate without checking.
        /// </summary>
        public IEnumerable<IServiceProvider> ServiceProviders { get { var manager = ServiceProviderManager; return manager != null ? manager.ServiceProviders : Enumerable.Empty<IServiceProvider>(); } }

        public IServiceProviderInformationManager ServiceProviderInformationManager { get { return Container.ResolveSafe<IServiceProviderInformationManager>(); } }

        public IInformationElementManager InformationElementManager { get { return Container.ResolveSafe<IInformationElementManager>(); } }

        public IUserDefinedEventManager UserDefinedEventManager { get { return Container.ResolveSafe<IUserDefinedEventManager>(); } }

        public IServiceManager ServiceManager { get { return Container.ResolveSafe<IServiceManager>(); } }

        public IServiceFactory ServiceFactory { get { return Container.ResolveSafe<IServiceFactory>(); } }

        public ActivityManager ActivityManager { get { return Container.ResolveSafe<ActivityManager>(); } }

        public IServiceControl ServiceControl { get { return Container.ResolveSafe<IServiceControl>(); } }

        public ServiceControlScript ServiceControlScript { get { return Container.ResolveSafe<ServiceControlScript>(); } }

        public IPositionManager PositionManager { get { return Container.ResolveSafe<IPositionManager>(); } }

        public ISystemState SystemState { get { return Container.ResolveSafe<ISystemState>(); } set { Container.RegisterInstance(value); } }

        public IVideoMonitorManager VideoMonitorManager { get { return Container.ResolveSafe<IVideoMonitorManager>(); } internal set { Container.RegisterInstance(value); } }

        public INotificationBroker NotificationBroker { get { return Container.ResolveSafe<INotificationBroker>(); } }

        public IImagePositionReferenceRepository ImagePositionReferenceRepository { get { return Container.ResolveSafe<IImagePositionReferenceRepository>(); } }

        public IPlannedRoute PlannedRoute { get { return Container.ResolveSafe<IPlannedRoute>(); } }

        internal ILicenseProvider LicenseProvider { get { return Container.ResolveSafe<ILicenseProvider>(); } set { Container.RegisterInstance(value); } }

        #endregion

        #region Internal

        /// <summary>
        /// Publishes nothing outside Initialize's lock, because postResolvedBroker is null there. A
        /// call from elsewhere in the assembly is then a no-op.
        /// </summary>
        internal static void OnPostResolved(int cause)
        {
            if (postResolvedBroker != null)
            {
                postResolvedBroker.Publish(new ModuleNotification(cause));
            }
        }

        #endregion

        #region Protected

        protected virtual void Dispose(bool disposing)
        {
            // A second call returns at once, and so does a call with disposing false.
            if (Disposed || !disposing)
            {
                return;
            }
            // Set before the work is done, so a call that re-enters during an instance's Dispose
            // returns early.
            Disposed = true;
            foreach (var instance in domainInstances.OfType<System.IDisposable>())
            {
                instance.Dispose();
            }
            locator.Dispose();
            // A container passed in by the caller is left for the caller to dispose.
            if (OwnsContainer)
            {
                Container.Dispose();
            }
        }

        protected bool Disposed { get { return disposed; } set { disposed = value; } }

        #endregion

        #region Fields

        protected Identity Identity { get; private set; }
        /// <summary>
        /// True only on the path through the parameterless constructor, which creates its own
        /// UnityContainer.
        /// </summary>
        private bool OwnsContainer { get; set; }

        #endregion
    }
}
