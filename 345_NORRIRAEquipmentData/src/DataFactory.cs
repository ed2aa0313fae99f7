/*
 * Builds the executer modules behind the equipment's data services and wraps them into service
 * channels. CreateDataChannel is the entry point. The first IP sniffing descriptor gets a
 * DataFrameChannel with start and stop sniffing executers. The first data channel descriptor gets
 * an ObjectFrameChannel whose executers are chosen by the Capabilities flags; building its IP
 * executers also creates the NetworkConnectExecuter, to which RAS, NDIS or WiFi connect executers
 * are then attached for that call and every later data descriptor. Almost every executer goes
 * through CreateOrOverrideExecuter, so Capabilities, AtPortSupervisor and any OverrideExecuter(s)
 * registrations must be in place before the data channel is created, because its executer list is
 * built then.
 */
using System;
using NORRIRA.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data.Email;
using NORRIRA.Equipment.Data.IPSniffing;
using NORRIRA.Equipment.Data.NetworkBandwidth;
using NORRIRA.Equipment.Data.Streaming;
using NORRIRA.Equipment.Data.Streaming.StreamingClient;
using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement;
using NORRIRA.Equipment.Data.WinsockHook;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.SocialNetwork.Weibo;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using static NORRIRA.Services.NetworkBandwidth;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Reflection;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Creates and configures all data services.
    /// </summary>
    public class DataFactory : IDisposableImpl
    {
        /// <summary>
        /// Shared by every executer and by the IP sniffer; it receives the data channel once
        /// created, and it is disposed and nulled in OnDispose.
        /// </summary>
        private DataServiceMediator mediator;
        /// <summary>
        /// Keyed by executer interface type; a handler's modules replace the default factories for
        /// that type in CreateOrOverrideExecuter and CreateInstances.
        /// </summary>
        private readonly Dictionary<Type, Func<Identity, DataServiceMediator, DataChannelDescriptor, IEnumerable<IExecuterModule>>> overridenExecuters;
        /// <summary>
        /// Set on the first IP sniffing request, so later IP sniffing descriptors get no
        /// DataFrameChannel of their own.
        /// </summary>
        private bool ipSniffChannelCreated;
        private DataServiceCapabilities capabilities;
        /// <summary>
        /// Assigned when the IP executers are enumerated, so it stays null unless the IP capability
        /// was set when the data channel was built; RAS, NDIS and WiFi executers are added to it
        /// afterwards.
        /// </summary>
        private NetworkConnectExecuter networkConnect;
        /// <summary>
        /// The single ObjectFrameChannel; its descriptor collects the network connect modes of
        /// later data descriptors.
        /// </summary>
        private DataChannel dataChannel;
        private readonly EquipmentDescriptor equipmentDescriptor;
        private readonly IUnityContainer container;
        /// <summary>
        /// Supplied from outside; while it is null the default SMS send and receive factories
        /// produce nothing.
        /// </summary>
        private IAtPortSupervisor atPortSupervisor;
        /// <summary>
        /// Created in the constructor only when a modem descriptor is found; PS attach, PS detach
        /// and RAS executers all share it.
        /// </summary>
        private AtPortSupervisor<Ue3GppHandler, SerialPortLayer> dataModemPortSupervisor;

        private IInternetExplorerBrowserHelper internetExplorerHelper;
        /// <summary>
        /// Passed to the SMS send executer; defaults to Int32.MaxValue in the constructor.
        /// </summary>
        private int maxMessageLength;

        /// <summary>
        /// Initializes a new instance of the DataFactory class.
        /// </summary>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        /// <param name="container">The container with predefined types to use for instance resolvement</param>
        public DataFactory(EquipmentDescriptor equipmentDescriptor, IUnityContainer container)
        {
            // The mediator, the override table and the browser helper are created before the
            // argument check, so a null descriptor still throws after they exist.
            this.mediator = new DataServiceMediator();

            this.overridenExecuters = new Dictionary<Type, Func<Identity, DataServiceMediator, DataChannelDescriptor, IEnumerable<IExecuterModule>>>();
            
            this.internetExplorerHelper = InternetExplorerBrowserHelper.GetInstance();

            if (equipmentDescriptor == null)
            {
                throw new ArgumentNullException("equipmentDescriptor");
            }
            else
            {
                this.equipmentDescriptor = equipmentDescriptor;
            }

            // Must run after equipmentDescriptor is stored, because the search walks its channel
            // descriptors.
            DataChannelDescriptor dataModemDescriptor = FindDataModemDescriptor();

            // Create mutex port supervisor instance if there is data modem channel in available data channels
            if (dataModemDescriptor != null)
            {
                // One supervisor per factory, on the modem descriptor's port; it is later handed
                // to the data channel descriptor and disposed in OnDispose.
                this.dataModemPortSupervisor = new AtPortSupervisor<Ue3GppHandler, SerialPortLayer>(dataModemDescriptor.PortName, PortRetainability.Multiple);
                Tracer.Write(
                    TraceCategory.EquipmentManager, 
                    TraceEventType.Verbose, 
                    "Create AT port supervisor for {0} with AllowSharingAll retainability.", 
                    dataModemDescriptor.PortName);
            }

            this.container = container;
            // Int32.MaxValue means no effective message length limit unless a caller lowers it
            // before the message executers are built.
            this.MaxMessageLength = Int32.MaxValue;
        }

        /// <summary>
        /// Creates a new data channel for the specified equipment channel descriptor.
        /// </summary>
        public NORRIRA.ServiceModel.ServiceProviderChannel CreateDataChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, PersistentSettingsBase settings)
        {
            // A null descriptor is rejected before tracing, because the trace calls ToString on
            // it.
            if (equipmentChannelDescriptor == null)
            {
                throw new ArgumentNullException("equipmentChannelDescriptor");
            }

            Tracer.Write(TraceCategory.EquipmentManager, TraceEventType.Verbose, "Create data channel: {0}", equipmentChannelDescriptor.ToString());

            DataChannelDescriptor dataChannelDescriptor = equipmentChannelDescriptor as DataChannelDescriptor;

            // Only data channel descriptors are validated; other descriptor kinds pass straight
            // through.
            if (dataChannelDescriptor != null && !dataChannelDescriptor.IsValid)
            {
                throw new ArgumentException();
            }

            ServiceProviderChannel result = null;

            //IPSniffing specific channel
            if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.IpSniffing && !this.ipSniffChannelCreated)
            {
                // Marked before the executers are built, so even if construction throws, a second
                // IP sniffing channel is not created.
                this.ipSniffChannelCreated = true;
                result = new DataFrameChannel(equipmentChannelDescriptor, settings, this.CreateIPSniffingExecuters(equipmentChannelDescriptor));
            }
            else if (dataChannelDescriptor != null && this.dataChannel == null)
            {
                // The modem supervisor, possibly null, is attached to the descriptor before the
                // executers are built.
                dataChannelDescriptor.PortSupervisor = this.dataModemPortSupervisor;
                // CreateDataExecuters returns a filled list, so networkConnect is already assigned
                // when the constructor call finishes and before dataChannel is set.
                this.dataChannel = new ObjectFrameChannel(dataChannelDescriptor, settings, this.CreateDataExecuters(dataChannelDescriptor));
                this.mediator.DataChannel = this.dataChannel;
                result = this.dataChannel;
            }

            // Runs for every data descriptor: for the first one networkConnect was just created,
            // for later ones result stays null but their connect executers still join the shared
            // NetworkConnectExecuter.
            try
            {
                if (this.networkConnect != null && dataChannelDescriptor != null)
                {
                    if (dataChannelDescriptor.NetworkConnectType == NetworkConnectType.Ras)
                    {
                        this.SetupRasExecuter(dataChannelDescriptor);
                    }
                    else if (dataChannelDescriptor.NetworkConnectType == NetworkConnectType.Ndis && dataChannelDescriptor.FriendlyName != null && dataChannelDescriptor.FriendlyName.Valid)
                    {
                        this.SetupNdisExecuter(dataChannelDescriptor);
                    }
                    else if (dataChannelDescriptor.NetworkConnectType == NetworkConnectType.WiFi)
                    {
                        this.SetupWiFiExecuter(dataChannelDescriptor);
                    }

                    // add the network connect modes of this channel to the existing data channel descriptor
                    DataChannelDescriptor DChannelDescriptor = this.dataChannel.ChannelDescriptor as DataChannelDescriptor;
                    // For the first data descriptor both references are the same object, so
                    // nothing is copied; only later descriptors add their modes to the existing
                    // channel's descriptor.
                    if (DChannelDescriptor != null && DChannelDescriptor != dataChannelDescriptor)
                    {
                        DChannelDescriptor.AggregatedNetworkConnectModes.AddRange(dataChannelDescriptor.AggregatedNetworkConnectModes);
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.EquipmentManager, TraceEventType.Error, "Error occurred when setup network connect executer: {0}", ex.ToString());
                // The bare throw keeps the original stack trace after the error is logged.
                throw;
            }

            // Null whenever the request creates no new channel, for example a second data
            // descriptor or any descriptor matching neither branch.
            return result;
        }

        /// <summary>
        /// Gets or sets the service capabilities.
        /// </summary>
        public DataServiceCapabilities Capabilities 
        {
            get
            {
                return this.capabilities;
            }

            set
            {
                this.capabilities = value;
            }
        }

        /// <summary>
        /// Gets or sets the AT port supervisor used for requesting exclusive AT port access from third party applications.
        /// </summary>
        public IAtPortSupervisor AtPortSupervisor
        {
            get 
            {
                return this.atPortSupervisor;
            }

            set 
            { 
                this.atPortSupervisor = value; 
            }
        }

        public IAtPortSupervisor DataModemPortSupervisor
        {
            get
            {
                return this.dataModemPortSupervisor;
            }
        }

        /// <summary>
        /// Read when the SMS send executer is built, so a new value only affects data channels
        /// created afterwards.
        /// </summary>
        public int MaxMessageLength
        {
            get
            {
                return this.maxMessageLength;
            }

            set
            {
                this.maxMessageLength = value;
            }
        }

        /// <summary>
        /// Whether to use Netmon and PacketProvider for IPSniffing, otherwise use native sniffing.
        /// </summary>
        public bool IsIpSniffNetMon
        {
            get
            {
                // Reads configuration on each access, with no caching in this class.
                return DataServicesConfiguration.IpSniffNetmon;
            }
        }

        /// <summary>
        /// Whether HttpTraffic executer is in refactoring stage. 
        /// In refactoring stage, using new implementation.
        /// </summary>
        public bool IsRefactor
        {
            get
            {
                return DataServicesConfiguration.Refactor;
            }
        }

        /// <summary>
        /// Gets the data service mediator.
        /// </summary>
        public DataServiceMediator Mediator
        {
            get
            {
                return this.mediator;
            }
        }

        /// <summary>
        /// Overrides a specific executer with a custom executer.
        /// </summary>
        /// <param name="dataServiceExecuterType">The service type to override.</param>
        /// <param name="executerHandler">The executer handler used for resolving the executer.</param>
        public void OverrideExecuter(Type dataServiceExecuterType, Func<Identity, DataServiceMediator, DataChannelDescriptor, IExecuterModule> executerHandler)
        {
            // A single-module handler is wrapped into a one-item list; a null return from the
            // handler becomes a list holding null.
            this.OverrideExecuters(
                dataServiceExecuterType, 
                (identity, serviceMediator, descriptor) => 
                {
                    var result = new List<IExecuterModule>();
                    result.Add(executerHandler(identity, serviceMediator, descriptor));
                    return result;
                });
        }
        
        /// <summary>
        /// Overrides a specific executer with a custom executer.
        /// </summary>
        /// <param name="dataServiceExecuterType">The service type to override.</param>
        /// <param name="executerHandler">The executer handler used for resolving the executer.</param>
        public void OverrideExecuters(Type dataServiceExecuterType, Func<Identity, DataServiceMediator, DataChannelDescriptor, IEnumerable<IExecuterModule>> executerHandler)
        {
            if (executerHandler == null)
            {
                throw new ArgumentNullException("executerHandler");
            }

            // Dictionary.Add throws on a second registration for the same type, so each executer
            // type can be overridden only once per factory.
            this.overridenExecuters.Add(dataServiceExecuterType, executerHandler);
        }

        /// <summary>
        /// Only owned objects are disposed; the data channel reference is dropped without disposal
        /// and the externally supplied atPortSupervisor is left untouched.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.mediator != null)
                {
                    this.mediator.Dispose();
                    this.mediator = null;
                }

                if (this.dataModemPortSupervisor != null)
                {
                    this.dataModemPortSupervisor.Dispose();
                    this.dataModemPortSupervisor = null;
                }

                if (this.networkConnect != null)
                {
                    this.networkConnect.Dispose();
                    this.networkConnect = null;
                }

                this.dataChannel = null;
            }
        }

        /// <summary>
        /// Builds the module list for the data channel; with no capability flags set the list is
        /// empty.
        /// </summary>
        private List<IExecuterModule> CreateDataExecuters(DataChannelDescriptor dataChannelDescriptor)
        {
            List<IExecuterModule> result = new List<IExecuterModule>();

            // Capabilities is a flag set, so IP and Message can both apply, and each selected
            // group is appended in order.
            if ((this.capabilities & DataServiceCapabilities.IP) != 0)
            {
                // Nulls come from factories that decline to build, such as PS attach without a
                // modem supervisor, and are removed here.
                result.AddRange(this.CreateIPExecuters(dataChannelDescriptor).Where(item => item != null));
                result.AddRange(this.CreateVoipExecuters(dataChannelDescriptor).Where(item => item != null));
            }

            if ((this.capabilities & DataServiceCapabilities.Message) != 0)
            {
                result.AddRange(this.CreateMessageExecuters(dataChannelDescriptor).Where(item => item != null));
            }

            return result;
        }

        /// <summary>
        /// Unlike CreateDataExecuters, this list is not filtered for nulls; the descriptor passed
        /// to overrides is null.
        /// </summary>
        private IEnumerable<IExecuterModule> CreateIPSniffingExecuters(EquipmentChannelDescriptor equipmentChannelDescriptor)
        {
            // One sniffer instance is shared so the stop executer acts on the sniffer the start
            // executer began.
            IIPSniffer ipSniffer = this.CreateIpSnifferTest();
            List<IExecuterModule> result = new List<IExecuterModule>();
            result.AddRange(this.CreateOrOverrideExecuter<IStartIPSniffingExecuter>(equipmentChannelDescriptor.InstanceIdentity, null, () => new StartIPSniffingExecuter(equipmentChannelDescriptor.InstanceIdentity, this.mediator, ipSniffer)));
            result.AddRange(this.CreateOrOverrideExecuter<IStopIPSniffingExecuter>(equipmentChannelDescriptor.InstanceIdentity, null, () => new StopIPSniffingExecuter(equipmentChannelDescriptor.InstanceIdentity, this.mediator, ipSniffer)));
            return result;
        }

        /// <summary>
        /// Chooses the packet provider from configuration: Netmon when IpSniffNetmon is set,
        /// otherwise the MicroOlap provider.
        /// </summary>
        private IIPSniffer CreateIpSniffer()
        {
            if (DataServicesConfiguration.IpSniffNetmon)
            {
                return new IpSniffer(this.mediator, new NetmonPacketProvider(this.mediator));
            }

            return new IpSniffer(this.mediator, new MicroOlapPacketProvider());
        }

        /// <summary>
        /// Creates the IP sniffer used by the IP sniffing executers.
        /// </summary>
        private IIPSniffer CreateIpSnifferTest()
        {
            // With Refactor set, the generic IpSniffer is paired with a packet provider; otherwise
            // a dedicated sniffer class is used, again Netmon when configured and MicroOlap
            // otherwise.
            if (DataServicesConfiguration.Refactor)
            {
                if (DataServicesConfiguration.IpSniffNetmon)
                {
                    return new IpSniffer(this.mediator, new NetmonPacketProvider(this.mediator));
                }

                return new IpSniffer(this.mediator, new MicroOlapPacketProvider());
            }

            //Use Microolap as default. Use Netmon IP sniffer when configured.
            if (DataServicesConfiguration.IpSniffNetmon)
            {
                return new NetmonIpSniffer(this.mediator);
            }

            return new MicroOlapIPSniffer();
        }

        /// <summary>
        /// Builds SMS and MMS executers, each of which can be replaced through an override for its
        /// interface type.
        /// </summary>
        private IEnumerable<IExecuterModule> CreateMessageExecuters(DataChannelDescriptor dataChannelDescriptor)
        {
            List<IExecuterModule> result = new List<IExecuterModule>();
            // Checked when the factory runs, so the supervisor must be set before the data channel
            // is created; a null result is filtered out by CreateDataExecuters.
            result.AddRange(this.CreateOrOverrideExecuter<ISmsSendExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => this.atPortSupervisor == null ? null : new SmsSendExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, new MCoreSmsWrapper(), this.atPortSupervisor, MaxMessageLength, this.container.Resolve<IMessageIdentificationManager>())));
            result.AddRange(this.CreateOrOverrideExecuter<ISmsReceiveExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => this.atPortSupervisor == null ? null : new Layer3SmsReceiveExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, new MCoreSmsWrapper(), this.atPortSupervisor, this.container.Resolve<IMessageIdentificationManager>())));
            result.AddRange(this.CreateOrOverrideExecuter<IMmsSendExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new MmsSendConcreteExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, new WinWapMmsWrapper())));
            result.AddRange(this.CreateOrOverrideExecuter<IMmsNotificationExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new MmsNotificationExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, new WinWapMmsWrapper(), this.container.Resolve<IMessageIdentificationManager>())));
            result.AddRange(this.CreateOrOverrideExecuter<IMmsReceiveConcreteExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new MmsReceiveConcreteExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, new WinWapMmsWrapper())));
            return result;
        }

        /// <summary>
        /// An iterator, so nothing below runs, and networkConnect stays unset, until the caller
        /// starts enumerating.
        /// </summary>
        private IEnumerable<IExecuterModule> CreateIPExecuters(DataChannelDescriptor dataChannelDescriptor)
        {
            // The connect and disconnect pair bypasses overrides and is always yielded first; the
            // disconnect executer holds the same connect instance.
            this.networkConnect = new NetworkConnectExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator);
            yield return this.networkConnect;
            yield return new NetworkDisconnectExecuter(dataChannelDescriptor.InstanceIdentity, this.networkConnect, this.mediator);

            // Looked up again here; the PS factories receive it, not the channel's own descriptor.
            DataChannelDescriptor dataModemDescriptor = FindDataModemDescriptor();

            List<IExecuterModule> result = new List<IExecuterModule>();

            // The PS attach and detach factories yield null when there is no modem supervisor;
            // CreateDataExecuters removes those nulls.
            result.AddRange(this.CreateOrOverrideExecuter<IPSAttachExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => this.CreatePsAttachExecuter(dataModemDescriptor)));
            result.AddRange(this.CreateOrOverrideExecuter<IPSDetachExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => this.CreatePsDetachExecuter(dataModemDescriptor)));

            // Null when no named SFTP factory is registered; the value is still passed into each
            // DartFtpFactory.
            IDartFtpFactory dartSftpFactory = this.TryResolveSftpFactory();

            result.AddRange(this.CreateOrOverrideExecuter<IFtpDownloadExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new FtpDownloadExecuter(dataChannelDescriptor, this.mediator, new DartFtpFactory(dartSftpFactory))));
            result.AddRange(this.CreateOrOverrideExecuter<IFtpUploadExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new FtpUploadExecuter(dataChannelDescriptor, this.mediator, new DartFtpFactory(dartSftpFactory))));
            // Two default factories mean two modules, a plain HTTP executer and a browser-based
            // one; an override for the interface replaces both.
            result.AddRange(this.CreateOrOverrideExecuter<IHttpGetExecuter>(
                dataChannelDescriptor.InstanceIdentity,
                dataChannelDescriptor,
                () => new HttpGetExecuter(dataChannelDescriptor, this.mediator, new HttpWebRequestFactory()),
                () => new HttpInternetExplorerGetExecuter(dataChannelDescriptor, mediator, new HttpInternetExplorerFactory(), new WinsockHookClientFactory(), internetExplorerHelper)));
            result.AddRange(this.CreateOrOverrideExecuter<IHttpPostExecuter>(
                dataChannelDescriptor.InstanceIdentity,
                dataChannelDescriptor,
                () => new HttpPostExecuter(dataChannelDescriptor, this.mediator, new HttpFactory(), internetExplorerHelper),
                () => new HttpPostInternetExplorerExecuter(dataChannelDescriptor, this.mediator, new HttpFactory(), internetExplorerHelper)));
            result.AddRange(this.CreateOrOverrideExecuter<IPingExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new PingExecuter(dataChannelDescriptor, this.mediator, new DartPingWrapper())));
            result.AddRange(this.CreateOrOverrideExecuter<ITraceRouteExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new TraceRouteExecuter(dataChannelDescriptor, this.mediator, new DartPingWrapper())));
            result.AddRange(this.CreateOrOverrideExecuter<IEmailSendExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new EmailSendExecuter(dataChannelDescriptor, this.mediator, new DartSmtpFactory())));
            result.AddRange(this.CreateOrOverrideExecuter<IEmailReceiveExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new PopExecuter(dataChannelDescriptor, this.mediator, new DartPopFactory())));
            // Both the POP and IMAP defaults are keyed on IEmailReceiveExecuter, so an override
            // for that type is invoked here and for the POP line above, and its modules appear
            // twice.
            result.AddRange(this.CreateOrOverrideExecuter<IEmailReceiveExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new ImapExecuter(dataChannelDescriptor, this.mediator, new DartImapFactory())));
            result.AddRange(this.CreateOrOverrideExecuter<IUdpExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new UdpExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator)));
            result.AddRange(this.CreateOrOverrideExecuter<IWapGetExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new WapGetExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, new WinWapWapWrapper())));
            result.AddRange(this.CreateOrOverrideExecuter<ISocialNetworkExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new SocialNetworkExecuter(dataChannelDescriptor, mediator, new HttpWebRequestFactory())));
           
            // Stays null when the optional video monitor service is absent; the streaming executer
            // is then built without it.
            IVideoMonitorManager videoMonitorManager = null;

            try
            {
                // Checking registration first avoids a resolve failure when nothing is registered.
                if (this.container.IsRegistered<IVideoMonitorManager>())
                {
                    videoMonitorManager = this.container.Resolve<IVideoMonitorManager>();
                }
            }
            catch (ArgumentNullException)
            {
                // These exceptions can be ignored, since the video service is an optional equipment manager extension
            }

            // Yields a generic streaming executer and a browser-based one unless
            // IStreamingExecuter is overridden.
            result.AddRange(this.CreateOrOverrideExecuter<IStreamingExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new StreamingExecuter(dataChannelDescriptor, this.mediator, new StreamingClientFactory(), videoMonitorManager), () => new YoutubeStreamingExecuter(dataChannelDescriptor, this.mediator, new StreamingClientFactory(), new StreamingQualityMeasurementFactory(), new WinsockHookClientFactory(), new Interlock(), internetExplorerHelper)));

            // By default both an iperf2 and an iperf3 executor are produced for bandwidth tests.
            result.AddRange(this.CreateOrOverrideExecuter<INetworkBandwidthExecutor>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => NetworkBandwidthExecutorFactory.CreateIperf2Executor(dataChannelDescriptor, mediator), () => NetworkBandwidthExecutorFactory.CreateIperf3Executor(dataChannelDescriptor, mediator)));

            // The overridable modules come after the connect and disconnect pair in the
            // enumeration.
            foreach (var item in result)
            {
                yield return item;
            }
        }

        /// <summary>
        /// Looks for NORRIRA.Voip.dll next to the executing assembly; without it, or if loading
        /// throws, no VoIP executers are produced at all.
        /// </summary>
        private IEnumerable<IExecuterModule> CreateVoipExecuters(DataChannelDescriptor dataChannelDescriptor)
        {
            // Sip
            string execPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "NORRIRA.Voip.dll");

            // Skipping when the file is absent avoids a load exception for installations without
            // the VoIP component.
            if (File.Exists(execPath))
            {
                Assembly assembly = null;

                try
                {
                    // The load exception is swallowed, leaving assembly null and the block below
                    // skipped.
                    assembly = Assembly.LoadFile(execPath);
                }
                catch (Exception)
                {
                }

                if (assembly != null)
                {
                    // Overrides for these SIP interfaces only take effect when the assembly
                    // loaded, since CreateInstances is only reached here.
                    foreach (var item in this.CreateInstances<ISipRegisterExecuter>(dataChannelDescriptor, assembly)) yield return item;
                    foreach (var item in this.CreateInstances<ISipUnregisterExecuter>(dataChannelDescriptor, assembly)) yield return item;
                    foreach (var item in this.CreateInstances<IDialExecuter>(dataChannelDescriptor, assembly)) yield return item;
                    foreach (var item in this.CreateInstances<IHangUpExecuter>(dataChannelDescriptor, assembly)) yield return item;
                    foreach (var item in this.CreateInstances<IAnswerExecuter>(dataChannelDescriptor, assembly)) yield return item;

                    // Data Voice Quality
                    IExecuterModule dataQualitySessionSelector = this.CreateDataVoiceQualitySessionSelector(dataChannelDescriptor, assembly);

                    // The selector is not overridable and is added only when the assembly defines
                    // one.
                    if (dataQualitySessionSelector != null)
                    {
                        yield return dataQualitySessionSelector;
                    }
                }
            }
        }

        /// <summary>
        /// Either returns the override's modules or instantiates every type in the assembly that
        /// TypeLoader reports for T.
        /// </summary>
        private IEnumerable<IExecuterModule> CreateInstances<T> (DataChannelDescriptor dataChannelDescriptor, Assembly assembly)
            where T : IServiceExecuter
        {
            // An override replaces reflection entirely; the assembly's types are then ignored.
            if (this.overridenExecuters.ContainsKey(typeof(T)))
            {
                foreach (var item in this.overridenExecuters[typeof(T)].Invoke(dataChannelDescriptor.InstanceIdentity, this.mediator, dataChannelDescriptor))
                {
                    yield return item;
                }
            }
            else
            {
                IEnumerable<Type> types = TypeLoader.GetTypes<T>(assembly);

                foreach (Type type in types)
                {
                    // Each type needs a constructor taking the descriptor and the mediator;
                    // otherwise Activator.CreateInstance throws and enumeration stops.
                    yield return (IExecuterModule)Activator.CreateInstance(type, new object[] { dataChannelDescriptor, this.mediator });
                }
            }
        }

        private IExecuterModule CreateDataVoiceQualitySessionSelector(
            DataChannelDescriptor dataChannelDescriptor,
            Assembly assembly)
        {
            // Only the first matching type is used even if the assembly defines several.
            IEnumerable<Type> dataVoiceQualitySelectorTypes = TypeLoader.GetTypes<ISessionSelector<VoiceQualitySettings, VoiceQualitySessionResult>>(assembly);

            if (dataVoiceQualitySelectorTypes.Any())
            {
                // Constructed with the same descriptor and mediator arguments as the VoIP
                // executers; null is returned when no type matches.
                return (IExecuterModule)Activator.CreateInstance(dataVoiceQualitySelectorTypes.First(), new object[] { dataChannelDescriptor, this.mediator });
            }

            return null;
        }

        /// <summary>
        /// Returns the first RAS data descriptor; without one, the result is whatever the last
        /// descriptor cast yields.
        /// </summary>
        private DataChannelDescriptor FindDataModemDescriptor()
        {
            DataChannelDescriptor result = null;

            // Example: for [sniffing, NDIS data] the NDIS descriptor is returned, but for [NDIS
            // data, sniffing] the final cast gives null.
            foreach (ChannelDescriptor descriptor in this.equipmentDescriptor.ChannelDescriptors)
            {
                result = descriptor as DataChannelDescriptor;

                // Breaking here keeps the RAS descriptor; otherwise the loop overwrites result on
                // every pass.
                if (result != null && result.NetworkConnectType == NetworkConnectType.Ras)
                {
                    break;
                }
            }
            
            // Null also when the equipment has no channel descriptors.
            return result;
        }

        /// <summary>
        /// Null when there is no modem supervisor or no modem descriptor, so PS attach is simply
        /// left out.
        /// </summary>
        private IExecuterModule CreatePsAttachExecuter(DataChannelDescriptor dataChannelDescriptor)
        {
            IExecuterModule result = null;
            if (this.dataModemPortSupervisor != null && dataChannelDescriptor != null)
            {
                result = new PSAttachExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, this.dataModemPortSupervisor);   
            }

            return result;
        }

        private IExecuterModule CreatePsDetachExecuter(DataChannelDescriptor dataChannelDescriptor)
        {
            IExecuterModule result = null;

            // Only the supervisor is checked; it exists only if a modem descriptor was found when
            // the factory was built.
            if (this.dataModemPortSupervisor != null)
            {
                result = new PSDetachExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, this.dataModemPortSupervisor);
            }
            
            return result;
        }

        private void SetupRasExecuter(DataChannelDescriptor dataChannelDescriptor)
        {
            // Only the first module of an override is used; the default builds a RAS executer on
            // the descriptor's friendly name with the shared modem supervisor.
            IExecuterModule rasExecuter = this.CreateOrOverrideExecuter<IRasNetworkConnectExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new RasNetworkConnectExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, this.dataModemPortSupervisor, (string)dataChannelDescriptor.FriendlyName)).FirstOrDefault();
            // The module must implement INetworkConnectExecuterInternal, or the cast throws and
            // CreateDataChannel logs and rethrows.
            this.networkConnect.AddNetworkConnectExecuter((INetworkConnectExecuterInternal)rasExecuter);
        }

        private void SetupNdisExecuter(DataChannelDescriptor dataChannelDescriptor)
        {
            Tracer.Write(
                TraceCategory.EquipmentManager,
                TraceEventType.Information,
                "Create NDIS Executer for Adapter {0} : {1}",
                dataChannelDescriptor.FriendlyName,
                dataChannelDescriptor.Description);

            // Only the first module of an override is used; the default executer is bound to the
            // adapter's friendly name, which CreateDataChannel has checked is valid.
            IExecuterModule ndisExecuter = this.CreateOrOverrideExecuter<INdisNetworkConnectExecuter>(dataChannelDescriptor.InstanceIdentity, dataChannelDescriptor, () => new EthernetNetworkConnectExecuter(dataChannelDescriptor.InstanceIdentity, this.mediator, (string)dataChannelDescriptor.FriendlyName, false, true, false)).FirstOrDefault();
            this.networkConnect.AddNetworkConnectExecuter((INetworkConnectExecuterInternal)ndisExecuter);
        }

        private void SetupWiFiExecuter(DataChannelDescriptor dataChannelDescriptor)
        {
            Tracer.Write(
                TraceCategory.EquipmentManager,
                TraceEventType.Information,
                "Create NDIS Executer for Adapter {0} : {1}",
                dataChannelDescriptor.FriendlyName,
                dataChannelDescriptor.Description);

            // The default factory yields null, so a WiFi executer exists only if
            // IWiFiNetworkConnectExecuter has been overridden.
            IExecuterModule wifiExecuter = this.CreateOrOverrideExecuter<IWiFiNetworkConnectExecuter>(
                dataChannelDescriptor.InstanceIdentity,
                dataChannelDescriptor,
                () => null
                ).FirstOrDefault();

            // Skipping null keeps a missing WiFi override from being added to the connect
            // executer.
            if (wifiExecuter != null)
            {
                this.networkConnect.AddNetworkConnectExecuter((INetworkConnectExecuterInternal)wifiExecuter);
            }
        }

        /// <summary>
        /// Lazy: neither the override nor the factories run until the caller enumerates the result.
        /// </summary>
        private IEnumerable<IExecuterModule> CreateOrOverrideExecuter<TInterface>(Identity instanceIdentity, DataChannelDescriptor descriptor,  params Func<IExecuterModule>[] factoryMethods)
        {
            // The override receives the given descriptor, which is null for IP sniffing executers.
            if (this.overridenExecuters.ContainsKey(typeof(TInterface)))
            {
                foreach (var item in this.overridenExecuters[typeof(TInterface)].Invoke(instanceIdentity, this.mediator, descriptor))
                {
                    yield return item;
                }
            }
            else
            {
                // Each factory yields exactly one item, which may be null; callers either filter
                // nulls or take the first item.
                foreach (var method in factoryMethods)
                {
                    yield return method();
                }
            }
        }

        /// <summary>
        /// Get a sftp connection factory from container
        /// </summary>
        private IDartFtpFactory TryResolveSftpFactory()
        {
            // Uses the named registration, so an unnamed IDartFtpFactory registration is not
            // picked up.
            if (this.container.IsRegistered<IDartFtpFactory>(DartFtpHelper.RegistrationName))
            {
                return this.container.Resolve<IDartFtpFactory>(DartFtpHelper.RegistrationName);
            }

            return null;
        }
    }
}
