namespace NORRIRA.Equipment.Melvovo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.Settings;
    using NORRIRA.Equipment.Melvovo.Executors;
    using NORRIRA.Equipment.Melvovo.Settings;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using Microsoft.Practices.Unity;
    using Frame = NORRIRA.Equipment.AT.Frame;

    /// <summary>
    /// Implements an Equipment driver for the operation and measurements with trom Melvovo UE.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))] // Important: Created instances of this class must have a valid license for the equipment product.
    public class Melvovo : Equipment {
        private DataFactory dataFactory;
        private MelvovoAtSupervisor atSupervisor;
        private ATExecuter atExecuter;
        private NetworkConnectionExecuter networkConnectionExecuter;
        private IUnityContainer container;
        private Func<ApiWrapper> apiWrapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="Melvovo"/> class.
        /// </summary>
        /// <param name="descriptor">Data defining how to create the instance.</param>
        /// <param name="notificationBroker">The notification broker connected to the instance.</param>
        /// <param name="serviceFactory">The service factory connected to the instance.</param>
        /// <param name="container">The dependency injection container.</param>
        public Melvovo(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory, IUnityContainer container)
            : base(descriptor, notificationBroker, serviceFactory) {
            this.CreateAtSupervisor();

            // Create the data factory
            this.dataFactory = new DataFactory(descriptor, container);
            this.container = container;
        }

        /// <summary>
        /// Gets the USB Api C++ wrapper injected from outside (to be used if non-null), or sets it for injection before open.
        /// </summary>
        public Func<ApiWrapper> ApiWrapper {
            get {
                return this.apiWrapper;
            }
            set {
                this.apiWrapper = value;
            }
        }

        /// <summary>
        /// Called when the equipment instance is initialized (after it was created).
        /// </summary>
        protected override void OnInitialize() {
            var equipmentDescriptor = this.EquipmentDescriptor;

            if (equipmentDescriptor != null) {
                this.dataFactory.Capabilities = DataServiceCapabilities.NdisNetworkConnect;

                Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Adding data capabilities programmatically..");

                this.dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter), (identity, mediator, dataChannelDescriptor) => {
                    this.networkConnectionExecuter = new NetworkConnectionExecuter(identity, mediator, dataChannelDescriptor.FriendlyName);

                    if (this.ApiWrapper != null) {
                        this.networkConnectionExecuter.SetApiWrapper(this.ApiWrapper());
                    }

                    return this.networkConnectionExecuter;
                });
            }

            base.OnInitialize();
        }

        /// <summary>
        /// Creates a settings object corresponding to the equipmet type used.
        /// Called when the settings are to be initialized.
        /// </summary>
        /// <param name="descriptor">The descriptor that provides description data for the equipment.</param>
        /// <returns>Returns an equipment specific settings object..</returns>
        protected override EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor) {
            MelvovoDescriptor equipmentDescriptor = descriptor as MelvovoDescriptor;
            MelvovoSettings settings;

            if (equipmentDescriptor != null) {
                settings = new MelvovoSettings(equipmentDescriptor.IMEI.ToString());
            } else {
                settings = new MelvovoSettings();
            }

            return settings;
        }

        /// <summary>
        /// Initializes a set of dynamically created channel objects for the supported dynamically created channels.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">Channel data used to instantiate the channel objects.</param>
        /// <returns>A set of initialized dynamically created channel objects.</returns>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor) {
            Func<ApiWrapper> apiWrapperFactory = null;
            List<ServiceProviderChannel> channels = new List<ServiceProviderChannel>();
            ServiceProviderChannel channel = null;
            MelvovoDiagnosticChannel diagChannel = null;

            switch (serviceProviderChannelDescriptor.ChannelCategory) {
                case ChannelCategory.AT:
                    diagChannel = new MelvovoDiagnosticChannel(serviceProviderChannelDescriptor as MelvovoDiagnosticChannelDescriptor, this.Settings as MelvovoSettings, out apiWrapperFactory);

                    if (diagChannel != null) {
                        this.ApiWrapper = apiWrapperFactory;

                        this.FrameLogger = (frame) => {
                            if (frame != null) {
                                NORRIRA.Equipment.Framework.InternalReports.InternalReport report = null;

                                if (frame.FrameId == FrameId.AtCommand) {
                                    report = new NORRIRA.Equipment.Framework.InternalReports.AtCommandReport(frame);
                                } else {
                                    report = new NORRIRA.Equipment.Framework.InternalReports.AtResponseReport(frame);
                                }

                                diagChannel.Write(report);
                            }
                        };
                    }

                    channel = diagChannel;
                    break;
                case ChannelCategory.QualityMeasurement:
                    channel = new QualityMeasurementChannel(serviceProviderChannelDescriptor as EquipmentChannelDescriptor, this.Settings, this.container);
                    break;
                case ChannelCategory.Broadband:
                case ChannelCategory.Protocol:
                    channel = this.dataFactory.CreateDataChannel(serviceProviderChannelDescriptor as EquipmentChannelDescriptor, this.Settings);
                    break;
            }

            if (channel != null) {
                channels.Add(channel);
            }

            return channels;
        }

        /// <summary>
        /// Creates the provider descriptor.
        /// </summary>
        /// <returns>An equipment specific descriptor..</returns>
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor() {
            return new MelvovoDescriptor();
        }

        /// <summary>
        /// Initializes the services provided to connected consumers.
        /// </summary>
        /// <param name="serviceFactory">The service factory provided to consumers.</param>
        protected override void OnCreateService(IServiceFactory serviceFactory) {
            if (this.AtSupervisor != null && this.AtSupervisor.IsAvailable) {
                this.atExecuter = new ATExecuter(this.ProviderDescriptor.InstanceIdentity, this.AtSupervisor);
                serviceFactory.RegisterExecuter<NORRIRA.Services.IATExecuter>(this.atExecuter);
                serviceFactory.RegisterServices(new[] { IdentityRepository.ServiceIdentity.ATExecuter });
            }

            base.OnCreateService(serviceFactory);
        }

        /// <summary>
        /// Called when the instance is disposed.
        /// </summary>
        /// <param name="disposing">True to indicate that disposal of the instance has been initiated.</param>
        protected override void OnDispose(bool disposing) {
            Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Disposing");

            if (disposing) {
                if (this.dataFactory != null) {
                    this.dataFactory.Dispose();
                    this.dataFactory = null;
                }

                if (this.atSupervisor != null) {
                    this.atSupervisor.FrameLogger = null;
                    this.atSupervisor.Dispose();
                    this.atSupervisor = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Creates and configures the AtSupervisor.
        /// </summary>
        /// <returns>True if successful.</returns>
        private bool CreateAtSupervisor() {
            EquipmentChannelDescriptor descriptor = null;
            var atDescriptors = this.EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.Modem);

            if (atDescriptors.Count == 1) {
                descriptor = atDescriptors[0] as EquipmentChannelDescriptor;
            }

            if (descriptor != null && !string.IsNullOrEmpty(descriptor.PortName)) {
                Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Creating SupervisorEx for port '{0}'.", descriptor.PortName);

                if (this.atSupervisor == null) {
                    Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Creating SupervisorEx for default port.");

                    this.atSupervisor = new MelvovoAtSupervisor(descriptor.PortName, PortRetainability.ReopenOnFailure);

                    this.atSupervisor.FrameLogger = (frame) => {
                        if (this.FrameLogger != null) {
                            this.FrameLogger(frame);
                        }
                    };
                }
            }

            return this.atSupervisor != null;
        }

        /// <summary>
        /// Gets the AT command supervisor.
        /// </summary>
        private MelvovoAtSupervisor AtSupervisor {
            get {
                return this.atSupervisor;
            }
        }

        /// <summary>
        /// Gets or sets a frame debug logging callback.
        /// </summary>
        private Action<Frame> FrameLogger { get; set; }
    }
}
