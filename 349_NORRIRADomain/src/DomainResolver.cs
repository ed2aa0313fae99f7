using System.Collections.Generic;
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

        private readonly Locator locator;
        private List<IDomainModule> modules;
        private static int ReferenceCount;
        private static Identity identity;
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

        public void Dispose()
        {
        }

        public static void ConfigureAndInitialize(IUnityContainer container)
        {
        }

        public void Configure()
        {
        }

        public void Initialize()
        {
        }

        #endregion

        #region Public

        public IBroker Broker { get { return null; } internal set { } }

        public IComposerGroupResolver ComposerGroupResolver { get { return null; } }

        public IInformationElementPublisher InformationElementPublisher { get { return null; } }

        public ISubscriptionBroker SubscriptionBroker { get { return null; } }

        public IRouteWriterManager RouteWriterManager { get { return null; } }

        public IRouteReaderManager RouteReaderManager { get { return null; } }

        public IMergeManager MergeManager { get { return null; } }

        public IProbeDescriptor ProbeDescriptor { get { return null; } set { } }

        public IDataContractSurrogate DataContractSurrogate { get { return null; } }

        public IMessageIdentificationManager MessageIdentificationManager { get { return null; } }

        public IMessageFormatter<string> TextMessageFormatter { get { return null; } }

        public IDataReductionManager DataReductionManager { get { return null; } }

        public IServiceProviderManager ServiceProviderManager { get { return null; } }

        public IEnumerable<ServiceProviderSupplierFactory> ServiceProviderSupplierFactories { get { return null; } }

        public IEnumerable<IServiceProvider> ServiceProviders { get { return null; } }

        public IServiceProviderInformationManager ServiceProviderInformationManager { get { return null; } }

        public IInformationElementManager InformationElementManager { get { return null; } }

        public IUserDefinedEventManager UserDefinedEventManager { get { return null; } }

        public IServiceManager ServiceManager { get { return null; } }

        public IServiceFactory ServiceFactory { get { return null; } }

        public ActivityManager ActivityManager { get { return null; } }

        public IServiceControl ServiceControl { get { return null; } }

        public ServiceControlScript ServiceControlScript { get { return null; } }

        public IPositionManager PositionManager { get { return null; } }

        public ISystemState SystemState { get { return null; } set { } }

        public IVideoMonitorManager VideoMonitorManager { get { return null; } internal set { } }

        public INotificationBroker NotificationBroker { get { return null; } }

        public IImagePositionReferenceRepository ImagePositionReferenceRepository { get { return null; } }

        public IPlannedRoute PlannedRoute { get { return null; } }

        internal ILicenseProvider LicenseProvider { get { return null; } set { } }

        #endregion

        #region Internal

        internal static void OnPostResolved(int cause)
        {
        }

        #endregion

        #region Protected

        protected virtual void Dispose(bool disposing)
        {
        }

        protected bool Disposed { get { return true; } set { } }

        #endregion

        #region Fields

        protected Identity Identity { get; private set; }
        private bool OwnsContainer { get; set; }

        #endregion
    }
}
