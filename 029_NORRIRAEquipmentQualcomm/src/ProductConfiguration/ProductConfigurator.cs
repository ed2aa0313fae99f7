namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Common.Qualcomm;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Qualcomm.Additions;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.Equipment.Qualcomm.OtherModules;
    using NORRIRA.Equipment.Qualcomm.Port;
    using NORRIRA.Equipment.Qualcomm.Settings;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice;
    using NORRIRA.Equipment.Pesq;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Defines a configurator, used to configure the product.
    /// </summary>
    public class ProductConfigurator : IDisposableImpl, IProductConfigurator
    {
        /// <summary>
        /// Indicates the threshold of the serial port.
        /// </summary>
        private const int PortThreshold = 4000;

        /// <summary>
        /// Indicates the capacity of the serial port.
        /// </summary>
        private const int PortCapacity = 5000;

        /// <summary>
        /// Indicates the timeout of the serial port.
        /// </summary>
        private static readonly TimeSpan PortTimeout = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Indicates the AT port supervisor.
        /// </summary>
        private QualcommAtSupervisor atSupervisor;

        /// <summary>
        /// Indicates the api wrapper.
        /// </summary>
        private IApiWrapper apiWrapper;

        /// <summary>
        /// Indicates the first settings.
        /// </summary>
        private QualcommSettings firstSettings;

        /// <summary>
        /// Indicates the second settings.
        /// </summary>
        private QualcommSettings secondSettings;

        /// <summary>
        /// Indicates the equipment descriptor.
        /// </summary>
        private EquipmentDescriptor descriptor;

        /// <summary>
        /// Indicates the product identity.
        /// </summary>
        private Identity productIdentity;

        /// <summary>
        /// Indicates the device identity.
        /// </summary>
        private string deviceIdentity;

        /// <summary>
        /// Indicates the ADB wrapper.
        /// </summary>
        private IAdbWrapper adbWrapper;

        /// <summary>
        /// Indicates the ODM device channel factory.
        /// </summary>
        private OnDeviceChannelFactory odmChannelFactory;

        /// <summary>
        /// Indicates the notification broker.
        /// </summary>
        private INotificationBroker notificationBroker;

        /// <summary>
        /// Indicates the phone functionality.
        /// </summary>
        private ISetPhoneFunctionality phoneFunctionality;

        /// <summary>
        /// Configures the configurator entity.
        /// </summary>
        /// <param name="value">Indicates the configurator entity.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = @"Performance is not an issue")]
        public void Configure(object value)
        {
            if (value is AirInterfaceChannel)
            {
                this.ConfigureAirInterfaceChannel(value as AirInterfaceChannel);
                return;
            }

            if (value is DataFactory)
            {
                this.ConfigureDataFactory(value as DataFactory);
                return;
            }

            if (value is PesqFactory)
            {
                this.ConfigurePesqFactory(value as PesqFactory);
                return;
            }

            if (value is OnDeviceChannelFactory)
            {
                this.ConfigureOnDeviceChannelFactory(value as OnDeviceChannelFactory);
            }
        }

        /// <summary>
        /// Asks the configurator for the equipment descriptor.
        /// </summary>
        /// <value>The equipment descriptor.</value>
        /// <see cref="EquipmentDescriptor"/>
        public EquipmentDescriptor Descriptor
        {
            get { return this.descriptor; }

            set
            {
                this.descriptor = value;
                this.OnDescriptorChanged(this.descriptor);
            }
        }

        /// <summary>
        /// Asks the configurator for the first settings.
        /// </summary>
        /// <value>The first settings.</value>
        /// <see cref="QualcommSettings"/>
        public QualcommSettings Settings
        {
            get { return this.firstSettings; }

            set
            {
                this.firstSettings = value;
                if (this.firstSettings != null)
                {
                    this.ConfigureSettings(this.firstSettings);
                }
            }
        }

        /// <summary>
        /// Asks the configurator for the second settings.
        /// </summary>
        /// <value>The second settings.</value>
        /// <see cref="QualcommSettings"/>
        public QualcommSettings SecondSettings
        {
            get { return this.secondSettings; }

            set
            {
                this.secondSettings = value;
                if (this.secondSettings != null)
                {
                    this.ConfigureSecondSettings(this.secondSettings);
                }
            }
        }

        /// <summary>
        /// Asks the configurator for its product identity.
        /// </summary>
        /// <value>The product identity.</value>
        /// <see cref="Identity"/>
        public Identity ProductIdentity
        {
            get { return this.productIdentity; }

            set { this.productIdentity = value; }
        }

        /// <summary>
        /// Asks the configurator for its device identity.
        /// </summary>
        /// <value>The device identity.</value>
        public string DeviceIdentity
        {
            get { return this.deviceIdentity; }

            set { this.deviceIdentity = value; }
        }

        /// <summary>
        /// Asks the configurator for its AT supervisor.
        /// </summary>
        /// <value>The AT supervisor.</value>
        public QualcommAtSupervisor AtSupervisor
        {
            get
            {
                return
                    this.atSupervisor == null
                        ? this.atSupervisor = this.CreateAtSupervisor()
                        : this.atSupervisor;
            }

            set { this.atSupervisor = value; }
        }

        /// <summary>
        /// Asks the configurator for its ADB wrapper.
        /// </summary>
        /// <value>The ADB wrapper.</value>
        public IAdbWrapper AdbWrapper
        {
            get { return this.adbWrapper; }

            private set { this.adbWrapper = value; }
        }

        /// <summary>
        /// Asks the configurator for its ODM device channel factory.
        /// </summary>
        /// <value>The ODM device channel factory.</value>
        public OnDeviceChannelFactory OdmDeviceChannelFactory
        {
            get
            {
                return this.odmChannelFactory;
            }

            set
            {
                this.odmChannelFactory = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductConfigurator"/> class.
        /// </summary>
        /// <param name="notificationBroker">Indicates the notification broker.</param>
        /// <param name="adbWrapper">Indicates the ADB wrapper.</param>
        public ProductConfigurator(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
        {
            this.NotificationBroker = notificationBroker;
            this.AdbWrapper = adbWrapper;
        }

        /// <summary>
        /// Gets or sets the API wrapper.
        /// </summary>
        /// <value>The API wrapper.</value>
        internal IApiWrapper ApiWrapper
        {
            get
            {
                return
                    this.apiWrapper == null
                        ? this.apiWrapper = ApiWrapperFactory.Instance.CreateWrapper(this.Descriptor, this.OdmDeviceChannelFactory)
                        : this.apiWrapper;
            }

            set
            {
                this.apiWrapper = value;
            }
        }

        /// <summary>
        /// The get initialized api wrapper.
        /// </summary>
        /// <returns>The <see cref="IApiWrapper"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Catch 'em all to be safe")]
        internal IApiWrapper GetInitializedApiWrapper()
        {
            try
            {
                if (this.ApiWrapper != null && !this.ApiWrapper.Initialize())
                {
                    Tracer.Write(TraceCategory.QualcommEquipment, TraceEventType.Critical, "API-wrapper unabled to initialize.");
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.QualcommEquipment, TraceEventType.Error, "Critical error within initialization of API-wrapper ({0})", e.ToString());
            }

            return this.ApiWrapper;
        }

        /// <summary>
        /// Creates the AT supervisor.
        /// </summary>
        /// <returns>Returns an AT supervisor.</returns>
        protected virtual QualcommAtSupervisor CreateAtSupervisor()
        {
            /* SMS might be accomplished using an AT-command port.
             * Loop over all equipment device descriptors to find an appropriate AT-command port name.
             */
            var nDescriptors = Descriptor.GetChannelDescriptors(ChannelCategory.Modem);
            EquipmentChannelDescriptor channelDescriptor = null;
            if (nDescriptors.Count == 1)
            {
                channelDescriptor = nDescriptors[0] as EquipmentChannelDescriptor;
            }

            QualcommAtSupervisor atSupervisor;
            if (channelDescriptor != null && !string.IsNullOrEmpty((string)channelDescriptor.PortName))
            {
                atSupervisor = new QualcommAtSupervisor(channelDescriptor.PortName, PortRetainability.ClosePort);
            }
            else
            {
                var dataDescriptors = Descriptor.GetChannelDescriptors(ChannelCategory.Data);
                foreach (var descriptor in dataDescriptors)
                {
                    var dataChannelDescriptor = descriptor as DataChannelDescriptor;
                    if (dataChannelDescriptor != null && dataChannelDescriptor.NetworkConnectType == NetworkConnectType.Gsm)
                    {
                        channelDescriptor = dataChannelDescriptor;
                        break;
                    }
                }

                if (channelDescriptor != null && !string.IsNullOrEmpty((string)channelDescriptor.PortName))
                {
                    atSupervisor = new QualcommAtSupervisor(channelDescriptor.PortName, PortRetainability.OpenAndClosePortOnDemand);
                }
                else
                {
                    atSupervisor = new QualcommAtSupervisor(new PortName(), PortRetainability.None);
                }
            }

            return atSupervisor;
        }

        /// <summary>
        /// Adds an activation sequence message to the channel.
        /// </summary>
        /// <param name="channel">Indicates a channel.</param>
        /// <param name="logMaskSettings">Indicates the specific log mask of interest.</param>
        /// <param name="additionalActions">Indicates the delegate that perform an additional activation sequence actions.</param>
        protected static void AddActivateSequenceMessage(
            AirInterfaceChannel channel,
            LogMaskSettingsBase logMaskSettings,
            Action<AirInterfaceChannel> additionalActions = null)
        {
            if (logMaskSettings.IsNullOrInvalid())
            {
                if (logMaskSettings != null)
                {
                    channel.AddActivateSequenceMessage(new LogMask(logMaskSettings.EmptyLogMask));
                }
            }
            else
            {
                channel.AddActivateSequenceMessage(new LogMask(logMaskSettings));
                if (additionalActions != null)
                {
                    additionalActions(channel);
                }
            }
        }

        /// <summary>
        /// Adds a deactivation sequence message to the channel.
        /// </summary>
        /// <param name="channel">Indicates a channel.</param>
        /// <param name="logMaskSettings">Indicates the specific log mask of interest.</param>
        protected static void AddDeactivateSequenceMessage(AirInterfaceChannel channel, LogMaskSettingsBase logMaskSettings)
        {
            if (!logMaskSettings.IsNullOrInvalid())
            {
                channel.AddDeactivateSequenceMessage(new LogMask(logMaskSettings.EmptyLogMask));
            }
        }

        /// <summary>
        /// Adds a channel module to the channel.
        /// </summary>
        /// <param name="channel">Indicates a channel.</param>
        /// <param name="logMask">Indicates a log mask of interest.</param>
        /// <param name="moduleFactory">Indicates the factory method for creation of a channel module.</param>
        protected static void AddChannelModule(AirInterfaceChannel channel, LogMaskSettingsBase logMask, Func<LogMaskSettingsBase, QualcommChannelModule> moduleFactory)
        {
            if (!logMask.IsNullOrInvalid())
            {
                channel.AddChannelModule(moduleFactory(logMask));
            }
        }

        /// <summary>
        /// Adds a log mask applier to the channel.
        /// </summary>
        /// <param name="channel">Indicates a channel.</param>
        /// <param name="logMask">Indicates a log mask of interest.</param>
        /// <param name="identity">Indicates the identity to use to communicate with application server.</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Channel modules are disposed in AirInterfaceChannel")]
        protected static void AddLogMaskApplier(
            AirInterfaceChannel channel,
            LogMaskSettingsBase logMask,
            Identity? identity = null)
        {
            if (!logMask.IsNullOrInvalid())
            {
                channel.AddChannelModule(
                    new LogMaskApplier(logMask, identity.HasValue ? identity.Value : Identity.Empty));
            }
        }

        /// <summary>
        /// Asks the configurator for its notification Broker.
        /// </summary>
        /// <value>The notification Broker.</value>
        protected INotificationBroker NotificationBroker
        {
            get { return this.notificationBroker; }

            private set { this.notificationBroker = value; }
        }

        /// <summary>
        /// Configures an air interface channel using given air interface channel <paramref name="channel"/>.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel to configure.</param>
        protected void ConfigureAirInterfaceChannel(AirInterfaceChannel channel)
        {
            if (channel == null)
            {
                return;
            }

            channel.NotificationBroker = this.NotificationBroker;
            channel.ProductIdentity = this.ProductIdentity;

            this.AirInterfacePort(channel);
            this.AirInterfaceAtSupervisor(channel);
            this.AirInterfaceApiWrapper(channel);
            this.AirInterfaceActivateSequenceMessages(channel);
            this.AirInterfaceDeactivateSequenceMessages(channel);
            this.AirInterfaceActivateSequenceActions(channel);

            this.AirInterfaceRequests(channel);
            this.AirInterfaceServices(channel);

            this.AirInterfaceAdditions(channel);
            this.AirInterfaceOtherModules(channel);
        }

        /// <summary>
        /// Configures the settings of this product.
        /// </summary>
        /// <param name="settings">Indicates the settings to configure.</param>
        protected virtual void ConfigureSettings(QualcommSettings settings)
        {
            settings.VisibleLogMasks = LogMasks.None;
        }

        /// <summary>
        /// Configures the second settings of this product.
        /// </summary>
        /// <param name="settings">Indicates the settings to configure.</param>
        protected virtual void ConfigureSecondSettings(QualcommSettings settings)
        {
            settings.VisibleLogMasks = LogMasks.None;
        }

        /// <summary>
        /// Configures the AT port supervisor of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        protected virtual void AirInterfaceAtSupervisor(AirInterfaceChannel channel)
        {
            channel.AtSupervisor = AtSupervisor;
        }

        /// <summary>
        /// Configures the API wrapper of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        protected virtual void AirInterfaceApiWrapper(AirInterfaceChannel channel)
        {
            channel.ApiWrapper = this.ApiWrapper;
        }

        /// <summary>
        /// Configures the port of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Port is disposed in AirInterfaceChannel")]
        protected virtual void AirInterfacePort(AirInterfaceChannel channel)
        {
            channel.SetPort(new QualcommSerialPort((string)channel.ChannelDescriptor.PortName, BaudRate.BR_115200, PortThreshold, PortTimeout, PortCapacity, false));
        }

        /// <summary>
        /// Configures the start messages of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        protected virtual void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            EventSetMask eventSetMask = new EventSetMask(this.Settings);
            bool hasEnabledEvents = eventSetMask.HasEnabledEvents;
            channel.AddActivateSequenceMessage(new EventReportControlRequest(hasEnabledEvents));

            if (hasEnabledEvents)
            {
                channel.AddActivateSequenceMessage(eventSetMask);
            }
        }

        /// <summary>
        /// Configures the stop messages of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        protected virtual void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            channel.AddDeactivateSequenceMessage(new EventSetMask());
            channel.AddDeactivateSequenceMessage(new EventReportControlRequest(false));
        }

        /// <summary>
        /// Configures the start actions of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        protected virtual void AirInterfaceActivateSequenceActions(AirInterfaceChannel channel)
        {
        }

        /// <summary>
        /// Configures other modules of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Channel modules are disposed in AirInterfaceChannel")]
        protected virtual void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            if (DplLogFactory.Instance.GetInterfaces(this.ProductIdentity).Any())
            {
                Tracer.Write(TraceCategory.QualcommEquipment, TraceEventType.Critical, "...Add DplLogApplier...");

                var channelDescriptor = Descriptor.ChannelDescriptors.FirstOrDefault(c => c.ChannelCategory == ChannelCategory.ServiceProviderInstance) as ServiceProviderChannelDescriptor;
                if (channelDescriptor != null)
                {
                    Identity providerInstanceIdentity = channelDescriptor.ProviderInstanceIdentity;
                    channel.AddChannelModule(new DplLogApplier(this.NotificationBroker, this.ProductIdentity, providerInstanceIdentity, this.Settings));
                }
                else
                {
                    Tracer.Write(TraceCategory.QualcommEquipment, TraceEventType.Error, "Cannot retrieve ServiceProviderInstance identity.");
                }
            }

            channel.AddChannelModule(new EventMaskApplier(this.Settings));
        }

        /// <summary>
        /// Configures ordinary service of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        protected virtual void AirInterfaceRequests(AirInterfaceChannel channel)
        {
        }

        /// <summary>
        /// Asks the configurator for its phone functionality.
        /// </summary>
        /// <value>The phone functionality.</value>
        protected ISetPhoneFunctionality PhoneFunctionality
        {
            get { return this.phoneFunctionality; }

            set { this.phoneFunctionality = value; }
        }

        /// <summary>
        /// Adds auxiliary services of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Channel modules are disposed in AirInterfaceChannel")]
        protected virtual void AirInterfaceAdditions(AirInterfaceChannel channel)
        {
            channel.AddChannelModule(SimUnlockAdditionFactory.Instance.GetAddition(this.ProductIdentity));

            AirplaneModeFactory.Creator creator = AirplaneModeFactory.QxdmAirplaneMode;
            if (this.AtSupervisor != null && this.AtSupervisor.PortRetainability != PortRetainability.None)
            {
                creator = AirplaneModeFactory.AtAirplaneMode;
            }
            this.PhoneFunctionality = AirplaneModeFactory.Instance.GetAddition(this.ProductIdentity, this.AdbWrapper, creator) as ISetPhoneFunctionality;
            channel.AddChannelModule(this.PhoneFunctionality as IChannelModule);

            channel.AddChannelModule(new NonvolatileItemAddition());
            channel.AddChannelModule(VolumeFactory.Instance.GetAddition(this.ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, null, this.AdbWrapper, this.Descriptor.AndroidSerialNumber));
            channel.AddChannelModule(RatLockFactory.Instance.GetAddition(this.ProductIdentity, this.GetInitializedApiWrapper));
            channel.AddChannelModule(BandLockFactory.Instance.GetAddition(this.ProductIdentity, this.GetInitializedApiWrapper));
            channel.AddChannelModule(new LogCodeAddition(this.Settings));
            channel.AddChannelModule(HealthAdditionFactory.Instance.GetAddition(this.ProductIdentity));
            channel.AddChannelModules(CellLockFactory.Instance.GetAddition(this.ProductIdentity, this.AdbWrapper, this.Descriptor.AndroidSerialNumber));
            channel.AddChannelModule(CellBarredFactory.Instance.GetAddition(this.ProductIdentity));

            channel.AddChannelModule(HspaCapabilityFactory.Instance.GetAddition(this.ProductIdentity));
            channel.AddChannelModule(AcdbFileFactory.Instance.GetAddition(this.ProductIdentity));
            channel.AddChannelModule(SpeechCodecFactory.Instance.GetAddition(this.ProductIdentity));
            channel.AddChannelModule(PlmnFactory.Instance.GetAddition(this.ProductIdentity));
            channel.AddChannelModule(BlerTargetFactory.Instance.GetAddition(this.ProductIdentity));
            channel.AddChannelModule(AccessClassFactory.Instance.GetAddition(this.ProductIdentity));
            channel.AddChannelModule(PDPContextControlFactory.Instance.GetAddition(this.ProductIdentity, this.GetInitializedApiWrapper));

            channel.AddChannelModule(new QueryNetworkRegistrationAddition());
            channel.AddChannelModule(MsmInterfaceModeControlFactory.Instance.GetAddition(this.ProductIdentity));
        }

        /// <summary>
        /// Configures services of an air interface channel.
        /// </summary>
        /// <param name="channel">Indicates an air interface channel of interest.</param>
        protected virtual void AirInterfaceServices(AirInterfaceChannel channel)
        {
            // Add and configure ptt-service
            channel.AddChannelModules(PttFactory.Instance.GetExecuters(this.ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, this.Descriptor, null, this.AdbWrapper));
        }

        /// <summary>
        /// Configures the <paramref name="dataFactory" /> instance by assigning values to all neccessary parameters.
        /// </summary>
        /// <param name="dataFactory">Indicates the instance to be configured.</param>
        protected virtual void ConfigureDataFactory(DataFactory dataFactory)
        {
            if (dataFactory != null)
            {
                this.DataFactoryAtSupervisor(dataFactory);
                this.DataFactoryCapabilities(dataFactory);
                this.DataFactoryOverride(dataFactory);
                this.SmsFactoryOverride(dataFactory);
            }
        }

        /// <summary>
        /// Configures AT command port used for SMS.
        /// </summary>
        /// <param name="dataFactory">Instance to be configured.</param>
        protected virtual void DataFactoryAtSupervisor(DataFactory dataFactory)
        {
            dataFactory.AtPortSupervisor = this.AtSupervisor;
        }

        /// <summary>
        /// Configures capabilities in <paramref name="dataFactory" />.
        /// </summary>
        /// <param name="dataFactory">Object to be configured.</param>
        protected virtual void DataFactoryCapabilities(DataFactory dataFactory)
        {
            dataFactory.Capabilities =
                  DataServiceCapabilities.Base
                | DataServiceCapabilities.Download
                | DataServiceCapabilities.Upload;
        }

        /// <summary>
        /// Configures some overridden (creational) parameters for the given <paramref name="dataFactory" />.
        /// </summary>
        /// <param name="dataFactory">Indicates the instance to be configured.</param>
        protected virtual void DataFactoryOverride(DataFactory dataFactory)
        {
            DataFactoryOverrides.Instance.ApplyOverrides(
                this.ProductIdentity,
                this.DeviceIdentity,
                this.AtSupervisor,
                this.GetInitializedApiWrapper,
                dataFactory);
        }

        /// <summary>
        /// Configures some overridden (creational) parameters for the given <paramref name="dataFactory" />.
        /// </summary>
        /// <param name="dataFactory">Indicates the instance to be configured.</param>
        protected virtual void SmsFactoryOverride(DataFactory dataFactory)
        {
            SmsFactory.Instance.ApplySendOverrides(this.ProductIdentity, dataFactory);
            SmsFactory.Instance.ApplyReceiveOverrides(this.ProductIdentity, dataFactory);
        }

        /// <summary>
        /// Configures the instance of a PESQ factory.
        /// </summary>
        /// <param name="pesqFactory">Indicates an instance to assign.</param>
        protected virtual void ConfigurePesqFactory(PesqFactory pesqFactory)
        {
            if (pesqFactory == null)
            {
                return;
            }

            PesqFactorySettings.Instance.ApplySettings(this.ProductIdentity, pesqFactory);
        }

        /// <summary>
        /// Configures the instance of a ODM device channel factory.
        /// </summary>
        /// <param name="onDeviceFactory">Indicates an ODM device channel factory instance.</param>
        protected virtual void ConfigureOnDeviceChannelFactory(OnDeviceChannelFactory onDeviceFactory)
        {
            this.OdmDeviceChannelFactory = onDeviceFactory;
        }

        /// <summary>
        /// Called when equipment descriptor has changed.
        /// </summary>
        /// <param name="equipmentDescriptor">Indicates the equipment descriptor of interest.</param>
        protected virtual void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
        }

        /// <summary>
        /// Overrides IDisposableImpl.OnDispose().
        /// </summary>
        /// <param name="disposing">Indicates wheter to dispose managed resources as well.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.atSupervisor != null)
                {
                    this.atSupervisor.Dispose();
                    this.atSupervisor = null;
                }

                if (this.apiWrapper != null)
                {
                    this.apiWrapper.Stop();

                    var api = this.apiWrapper as IDisposable;
                    if (api != null)
                    {
                        api.Dispose();
                    }

                    this.apiWrapper = null;
                }
                this.firstSettings = null;
                this.secondSettings = null;
                this.OdmDeviceChannelFactory = null;
            }
        }
    }
}
