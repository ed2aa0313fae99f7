/*
 * Represents an Altair device: it sets up an AT supervisor on the device's single AT port and
 * routes data-network executors through it. It builds diagnostics, quality-measurement and data
 * channels by category, and offers an AT executer service when the port is available. AT frames
 * travel from the supervisor's FrameLogger, through this class's FrameLogger, into the most
 * recently created diagnostics channel as command or response reports.
 */
namespace NORRIRA.Equipment.Altair
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Altair.AT;
    using NORRIRA.Equipment.Altair.Executors;
    using NORRIRA.Equipment.Altair.Products;
    using NORRIRA.Equipment.Altair.Settings;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.Framework.Settings;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.ServiceModel;

    using IUnityContainer = Microsoft.Practices.Unity.IUnityContainer;
    using Frame = NORRIRA.Equipment.AT.Frame;

    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public class Altair : Framework.Equipment
    {
        private AltairAtSupervisor atSupervisor;
        private DataFactory dataFactory;
        private ATExecuter atExecuter;
        private IUnityContainer container;
        /// <summary>
        /// Assigned only when a diagnostics channel is created; until then the supervisor's frames
        /// are dropped.
        /// </summary>
        private Action<Frame> FrameLogger { get; set; }
        
        public Altair(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory, IUnityContainer container)
            : base(descriptor, notificationBroker, serviceFactory)
        {
            // Runs inside the constructor using the descriptor the base constructor stored; the
            // supervisor stays null if no usable AT channel is found, and the boolean result is
            // ignored here.
            this.CreateAtSupervisor();

            this.dataFactory = new DataFactory(descriptor, container);
            this.container = container;
        }

        protected override void OnInitialize()
        {
            EquipmentDescriptor descriptor = base.EquipmentDescriptor;

            if (descriptor != null)
            {
                // Clears the factory's capabilities, then replaces the three executors below so
                // that connect, attach and detach go through the AT supervisor.
                this.dataFactory.Capabilities = DataServiceCapabilities.None;
                
                // The connect executer gets the channel's FriendlyName, read through an
                // EquipmentChannelDescriptor cast, along with the supervisor.
                this.dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter), (identity, mediator, dataChannelDescriptor) => new NetworkConnectionExecuter(identity, mediator, (string)((EquipmentChannelDescriptor)dataChannelDescriptor).FriendlyName, AtSupervisor));
                this.dataFactory.OverrideExecuter(typeof(IPSAttachExecuter), (identity, mediator, dataChannelDescriptor) => new PSAttachExecuter(identity, mediator, this.AtSupervisor));
                this.dataFactory.OverrideExecuter(typeof(IPSDetachExecuter), (identity, mediator, dataChannelDescriptor) => new PSDetachExecuter(identity, mediator, this.AtSupervisor));
            }

            base.OnInitialize();
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            List<ServiceProviderChannel> channels = new List<ServiceProviderChannel>();
            ServiceProviderChannel channel = null;
            // Null when the incoming descriptor is not an EquipmentChannelDescriptor; the quality
            // and data branches pass it on as is.
            EquipmentChannelDescriptor descriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;

            // Each call yields at most one channel; categories not listed here return an empty
            // list.
            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case ChannelCategory.Diagnostics:
                    AltairChannel diagChannel = new AltairChannel(serviceProviderChannelDescriptor as AltairChannelDescriptor, base.Settings as AltairSettings, this.AtSupervisor);
                    if (diagChannel != null)
                    {
                        // Each new diagnostics channel replaces the logger, so only the latest one
                        // receives frames.
                        this.FrameLogger = frame =>
                            {
                                if (frame != null)
                                {
                                    InternalReport internalFrame = null;

                                    // Frames with the ATCommand id become command reports; every
                                    // other id, responses included, becomes a response report.
                                    switch (frame.FrameId)
                                    {
                                        case FrameId.ATCommand:
                                            internalFrame = new AtCommandReport(frame);
                                            break;

                                        default:
                                            internalFrame = new AtResponseReport(frame);
                                            break;
                                    }

                                    diagChannel.Write(internalFrame);
                                }
                            };

                        // Looks up the product entry by the device's model identity to choose the
                        // application manager's setup information type.
                        Product phoneModel = ProductList.Instance.Find(this.EquipmentDescriptor.ModelIdentity);
                        diagChannel.ApplicationManager = new AltairApplicationManager(phoneModel.SetupInformationType);
                    }

                    channel = diagChannel;
                    break;

                case ChannelCategory.QualityMeasurement:
                    channel = new QualityMeasurementChannel(descriptor, base.Settings, this.container);
                    break;

                // Data-network and trace channels are both built by the data factory with the
                // executor overrides set in OnInitialize.
                case ChannelCategory.DataNetwork:
                case ChannelCategory.Trace:
                    channel = this.dataFactory.CreateDataChannel(descriptor, base.Settings);
                    break;
            }

            if (channel != null)
            {
                channels.Add(channel);
            }

            return channels;
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new AltairDescriptor();
        }

        protected override void OnCreateService(Domain.ServiceModel.IServiceFactory serviceFactory)
        {
            // The AT executer is registered only when a supervisor exists and reports itself
            // available; the base services are registered either way.
            if (this.AtSupervisor != null)
            {
                if (this.AtSupervisor.IsAvailable)
                {
                    serviceFactory.RegisterServices(ServiceIdentity.ATExecuter);
                    this.atExecuter = new ATExecuter(base.ProviderDescriptor.InstanceIdentity, this.AtSupervisor);
                    serviceFactory.RegisterExecuter<IATExecuter>(this.atExecuter);
                }
            }

            base.OnCreateService(serviceFactory);
        }

        protected override EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor)
        {
            // OnCreateChannel casts base.Settings to AltairSettings for diagnostics channels,
            // which relies on the type created here.
            var settings = new AltairSettings();

            return settings;
        }

        private AltairAtSupervisor AtSupervisor
        {
            get
            {
                return this.atSupervisor;
            }
        }

        /// <summary>
        /// Creates the supervisor only when there is exactly one Channel-category descriptor, it is
        /// an EquipmentChannelDescriptor, and it has a non-empty port name. For example, zero or
        /// two such descriptors leave the supervisor null and return false. An existing supervisor
        /// is kept rather than replaced.
        /// </summary>
        private bool CreateAtSupervisor()
        {
            ReadOnlyCollection<ChannelDescriptor> atDescriptors = base.EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.Channel);
            EquipmentChannelDescriptor atEquipmentDescriptor = null;

            if (atDescriptors.Count == 1)
            {
                atEquipmentDescriptor = atDescriptors[0] as EquipmentChannelDescriptor;
            }

            if (atEquipmentDescriptor != null)
            {
                if (!string.IsNullOrEmpty(atEquipmentDescriptor.PortName))
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "ATCHANNEL.PORT: {0}", atEquipmentDescriptor.PortName);

                    if (this.atSupervisor == null)
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "GENERICATSUPERVISOR");

                        this.atSupervisor = new AltairAtSupervisor(atEquipmentDescriptor.PortName, PortRetainability.DynamicAutoRestore);
                        // The forwarder reads this.FrameLogger on every frame, so a logger
                        // assigned later by OnCreateChannel takes effect without rewiring the
                        // supervisor.
                        this.atSupervisor.FrameLogger = (frame) =>
                            {
                                if (this.FrameLogger != null)
                                {
                                    this.FrameLogger(frame);
                                }
                            };
                    }
                }
            }

            return this.atSupervisor != null;
        }
    }
}
