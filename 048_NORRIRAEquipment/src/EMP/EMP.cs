/*
 * Represents one EMP device as equipment and builds its service channels. The constructor creates
 * the product and the data factory. Both depend on an AT supervisor that AtSupervisor creates on
 * first use: first from a single AT channel, otherwise from the data channels. OnInitialize
 * registers a DebugMux target for each TavorView port, wires the AT supervisor into the data
 * factory and creates the PESQ factory. After that, OnCreateChannel builds channels for each
 * category and attaches DebugMux data providers by port name. The provider events and the MRU
 * settings events keep channels and device state in step until OnDispose releases everything.
 */
namespace NORRIRA.Equipment.EMP
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Configuration;
    using System.Linq;

    using DataModel;

    using Domain.Components;
    using Domain.Equipment;
    using Domain.Notification;
    using Domain.Refinement;
    using Domain.ServiceModel;

    using Framework;
    using Framework.Settings;
    using Microsoft.Practices.Unity;
    using ServiceModel;

    using Equipment.AT;
    using Equipment.QualityMeasurement.Utils;

    using Business;

    using Configuration;
    using Core;
    using Core.Trace;

    using NORRIRA.Equipment.EMP.AT;
    using NORRIRA.Equipment.EMP.DebugMux;
    using NORRIRA.Equipment.EMP.Products;
    using NORRIRA.Equipment.EMP.Settings;
    using NORRIRA.Equipment.EMP.TVP;
    using NORRIRA.Equipment.EMP.PrintServer;

    using QualityMeasurement;

    using Data;
    using Pesq;


    [CLSCompliant(false)]
    [System.ComponentModel.LicenseProvider(typeof(Domain.License.LicenseProvider))]
    public class EMP : Framework.Equipment
    {
        /// <summary>
        /// DebugMux targets keyed by port name; filled in OnInitialize and used to attach data
        /// providers to channels with the same port name.
        /// </summary>
        internal Dictionary<string, Target> m_targets = new Dictionary<string, Target>();
        /// <summary>
        /// Backing field for AtSupervisor, which creates it lazily; OnDispose disposes it and sets
        /// it back to null.
        /// </summary>
        internal EmpAtSupervisor m_atSupervisor;
        /// <summary>
        /// Created in the constructor by ProductFactory; it stays null when the descriptor is not
        /// an EMPDescriptor.
        /// </summary>
        internal Products.IProduct m_product;
        readonly ServiceModel.SimInformationResolver simInformationResolver;
        readonly IUnityContainer container;
        internal DataFactory m_dataFactory;
        internal PesqFactory m_pesqFactory;

        /// <summary>
        /// Initializes a new instance of the EMP class.
        /// </summary>
        public EMP(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory, IBroker broker, IUnityContainer container, IVoiceQualityMeasurementSchedulerLink schedulerLink, IEnhancedDetectorInformation simInformationProvider)
            : base(descriptor, (EquipmentSettings) null, notificationBroker, serviceFactory)
        {
            // Stores the brokers before anything else runs, because CreateTvpChannel and the
            // channels use them later.
            Broker = broker;
            NotificationBroker = notificationBroker;
            this.container = container;

            // The check runs only after the base constructor has already received the descriptor.
            if (descriptor == null)
            {
                throw new ArgumentNullException();
            }

            // Kept for PhoneNumberResolver, which is handed as a delegate to the product and to
            // the PESQ channel.
            simInformationResolver = new ServiceModel.SimInformationResolver(container);
            // The descriptor must come before the data factory here: CreateProduct reads
            // AtSupervisor, which creates the supervisor while m_product is still null, so its
            // retainability is Session.
            CreateProduct(descriptor as EMPDescriptor, schedulerLink);
            // Created after the product, but not yet configured; OnInitialize hands it the AT
            // supervisor and lets the product configure it.
            m_dataFactory = new DataFactory(descriptor, container);
        }

        /// <summary>
        /// Gets settings of EMP equipment
        /// </summary>
        public EMPSettings Settings
        {
            // Yields null if the base settings are not EMPSettings.
            get { return base.Settings as EMPSettings; }
        }

        internal INotificationBroker NotificationBroker { get; private set; }

        /// <summary>
        /// Lazily creates the AT supervisor on first read. A single AT channel is tried first, then
        /// the data channels. SelectAtChannelFromData always assigns a supervisor, so any read
        /// before disposal returns a non-null value. The Disposed check stops a read after
        /// OnDispose from building a new supervisor.
        /// </summary>
        internal EmpAtSupervisor AtSupervisor
        {
            get
            {
                if (m_atSupervisor == null && !Disposed)
                {
                    ReadOnlyCollection<ChannelDescriptor> atChannelDescriptors = ((ServiceProviderDescriptor) EquipmentDescriptor).GetChannelDescriptors(ChannelCategory.At);
                    SelectAtChannel(atChannelDescriptors);
                    if (null == m_atSupervisor)
                    {
                        ReadOnlyCollection<ChannelDescriptor> dataChannelDescriptors = ((ServiceProviderDescriptor) EquipmentDescriptor).GetChannelDescriptors(ChannelCategory.Data);
                        SelectAtChannelFromData(dataChannelDescriptors);
                    }
                }

                return m_atSupervisor;
            }
        }

        /// <summary>
        /// Derived products can override this to also return an FDL channel through the out
        /// parameter; OnCreateChannel then adds it to the result list after the main channel.
        /// </summary>
        internal virtual NORRIRA.ServiceModel.ServiceProviderChannel CreateTvpChannel(EquipmentChannelDescriptor descriptor, out FdlChannel fdlChannel)
        {
            fdlChannel = null;  // may be overridden by a derived product
            return new TVPChannel(descriptor, Settings, m_product, AtSupervisor, Broker, NotificationBroker);

        }

        #region Protected members

        /// <summary>
        /// Acts only when exactly one AT channel exists with a port name. With zero, two or more AT
        /// channels, m_atSupervisor stays null and the getter falls back to the data channels.
        /// </summary>
        protected virtual void SelectAtChannel(ReadOnlyCollection<ChannelDescriptor> atChannels)
        {
            if (atChannels.Count == 1)
            {
                EquipmentChannelDescriptor atChannelDescriptor = atChannels[0] as EquipmentChannelDescriptor;

                if (atChannelDescriptor != null &&
                    !string.IsNullOrEmpty(atChannelDescriptor.PortName))
                {
                    // Uses the product's retainability once a product exists. During construction
                    // m_product is still null, so Session is chosen.
                    PortRetainability portRetainabilityMode = m_product == null ? PortRetainability.Session : m_product.PortRetainability;
                    m_atSupervisor = new EmpAtSupervisor(atChannelDescriptor.PortName, portRetainabilityMode);
                }
            }
        }

        /// <summary>
        /// Picks the first data channel set to use the cellular network. For example, with channels
        /// A (other network type) and B (cellular) on port P, B wins and the supervisor opens P
        /// with Event retainability.
        /// </summary>
        protected virtual void SelectAtChannelFromData(ReadOnlyCollection<ChannelDescriptor> dataChannels)
        {
            EquipmentChannelDescriptor targetChannel = null;
            foreach (ChannelDescriptor descriptor in dataChannels)
            {
                NORRIRA.Equipment.Data.DataChannelDescriptor dcd = descriptor as NORRIRA.Equipment.Data.DataChannelDescriptor;
                if(dcd!=null && dcd.NetworkConnectType == NetworkConnectType.UseCellularNetwork)
                {
                    targetChannel = dcd;
                    break;
                }
            }
            if (targetChannel != null && !string.IsNullOrEmpty(targetChannel.PortName))
            {
                m_atSupervisor = new EmpAtSupervisor(targetChannel.PortName, PortRetainability.Event);
            }
            else
            {
                // Without a suitable data channel, a supervisor is still built on a default
                // PortName, so m_atSupervisor is never left null here.
                m_atSupervisor = new EmpAtSupervisor(new PortName(), PortRetainability.Permanent);
            }
        }

        protected override EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor)
        {
            // Non-EMP descriptors get default settings with no IMEI and no common-control or MRU
            // values filled in.
            EquipmentSettings result = new EMPSettings();
            EMPDescriptor empDescriptor = descriptor as EMPDescriptor;
            if (empDescriptor != null)
            {
                result = new EMPSettings(empDescriptor.IMEI.ToString());
                // The platform version is copied only when the factory knows the model identity;
                // otherwise it keeps its default.
                Products.ProductInformation productInformation = ProductFactory.Instance.GetProductInformation(descriptor.ModelIdentity);
                if (productInformation != null)
                {
                    ((EMPSettings)result).EmpPlatformVersion = productInformation.PlatformVersion;
                }

                var commonControlSettingsList = ((EMPSettings) result).CommonControl;
                // The list is cleared first, so only the product's items remain; scanner-only
                // devices and a missing product leave it empty.
                commonControlSettingsList.Clear();
                if (!empDescriptor.IsScannerOnly && null != m_product)
                {
                    foreach (var commonControlItem in m_product.GetCommonControlSettings(empDescriptor.IMEI.ToString()))
                    {
                        commonControlSettingsList.Add(commonControlItem);
                    }
                }
                // Update EMP's MRU related settings only if it has commport.
                if (null != AtSupervisor)
                {
                    // Update MRU related settings.
                    AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5.0), atHandler => 
                    {
                        // MRU flags are set only if the device answers within 5 seconds and
                        // reports MRU support; otherwise Mru keeps its defaults.
                        if (atHandler.IsMruSupported())
                        {
                            ((EMPSettings)result).Mru.IsMruSupported = true;
                            ((EMPSettings)result).Mru.IsMruEnabled = atHandler.IsMruEnabled();
                        }
                    });
                }
            }
            ((ApplicationSettingsBase)((EMPSettings) result).Mru).SettingsSaving += OnSettingsSaving;
            ((EMPSettings) result).Mru.SettingsReset += OnSettingsReset;
            // The saving and reset handlers are attached to the Mru settings in every case;
            // OnDispose detaches them again.
            return result;
        }

        /// <summary>
        /// Releases the PESQ factory, the product, the targets, the MRU handlers and the data
        /// factory, then the AT supervisor last. The product and data factory were given references
        /// to that supervisor. Each field is nulled so that a second call skips it.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (m_pesqFactory != null)
                {
                    m_pesqFactory.Dispose();
                    m_pesqFactory = null;
                }

                if (m_product != null)
                {
                    m_product.Dispose();
                    m_product = null;
                }

                // Each DebugMux target is disposed before the dictionary is cleared; the
                // dictionary itself is reused by nothing afterwards.
                foreach (Target target in m_targets.Values)
                {
                    target.Dispose();
                }

                m_targets.Clear();

                // Detaches the handlers added in OnCreateEquipmentSettings, so MRU saves and
                // resets no longer reach a disposed AT supervisor.
                if (Settings != null)
                {
                    if (Settings.Mru != null)
                    {
                        ((ApplicationSettingsBase)Settings.Mru).SettingsSaving -= OnSettingsSaving;
                        Settings.Mru.SettingsReset -= OnSettingsReset;
                    }
                }

                if (m_dataFactory != null)
                {
                    m_dataFactory.Dispose();
                    m_dataFactory = null;
                }

                if (m_atSupervisor != null)
                {
                    m_atSupervisor.Dispose();
                    m_atSupervisor = null;
                }
            }
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Must run before a PesqReport channel is created, because m_pesqFactory is only built
        /// here.
        /// </summary>
        protected override void OnInitialize()
        {
            EquipmentDescriptor equipmentDescriptor = EquipmentDescriptor;
            if (equipmentDescriptor != null)
            {
                ReadOnlyCollection<ChannelDescriptor> readOnlyList;
                readOnlyList = ((ServiceProviderDescriptor) equipmentDescriptor).GetChannelDescriptors(ChannelCategory.TavorView);
                foreach (ChannelDescriptor channelDescriptor in readOnlyList)
                {
                    EquipmentChannelDescriptor equipmentChannelDescriptor = channelDescriptor as EquipmentChannelDescriptor;
                    if (equipmentChannelDescriptor != null && IsDebugMuxChannel(equipmentChannelDescriptor))
                    {
                        // Dictionary.Add throws if two TavorView channels share a port name, so
                        // each port may appear only once.
                        m_targets.Add(equipmentChannelDescriptor.PortName, DebugMux.DebugMux.Instance.GetTarget(equipmentChannelDescriptor.PortName));
                        // The target's events let OnNewDataProvider and OnDataProviderRemoved
                        // attach and detach providers on channels that already exist.
                        m_targets[equipmentChannelDescriptor.PortName].NewDataProvider += new Target.OnNewDataProviderHandler(OnNewDataProvider);
                        m_targets[equipmentChannelDescriptor.PortName].DataProviderRemoved += new Target.OnDataProviderRemovedHandler(OnDataProviderRemoved);
                    }
                }

                // Reading AtSupervisor here ensures the supervisor exists before the product
                // configures the data factory.
                m_dataFactory.AtPortSupervisor = AtSupervisor;
                m_product.ConfigureDataFactory(m_dataFactory);

                // The PESQ factory takes the device's PESQ settings from the product, so m_product
                // must be set by now.
                m_pesqFactory = new PesqFactory(container) { DevicePesqSettings = m_product.PesqSettings };
            }
            base.OnInitialize();
        }

        /// <summary>
        /// Treats every TavorView channel as a DebugMux channel unless a derived class narrows it.
        /// </summary>
        protected virtual bool IsDebugMuxChannel(EquipmentChannelDescriptor equipmentChannelDescriptor)
        {
            return true;
        }

        protected override IEquipmentMonitor OnCreateEquipmentMonitor()
        {
            return new EmpEquipmentMonitor(this);
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new EMPDescriptor();
        }

        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            // Scanner-only devices get no activation count handler; all other EMP devices use the
            // base handler.
            EMPDescriptor EMPDescriptor = EquipmentDescriptor as EMPDescriptor;
            if (EMPDescriptor.IsScannerOnly)
            {
                return null;
            }

            return base.OnCreateActivationCountHandler();
        }

        /// <summary>
        /// Returns an empty list when the category has no case or the factory returns null;
        /// otherwise the list holds the channel and, for TavorView, an optional FDL channel.
        /// </summary>
        protected override IEnumerable<NORRIRA.ServiceModel.ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            List<NORRIRA.ServiceModel.ServiceProviderChannel> result = new List<NORRIRA.ServiceModel.ServiceProviderChannel>();
            EquipmentChannelDescriptor equipmentChannelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
            NORRIRA.ServiceModel.ServiceProviderChannel channel = null;
            FdlChannel fdlChannel = null;
            EMPChannel serviceProviderChannel;
	

            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case ChannelCategory.TavorView:
                    channel = CreateTvpChannel(equipmentChannelDescriptor, out fdlChannel);
                    break;
                case ChannelCategory.Data:
                case ChannelCategory.DataWindow:
                    channel = m_dataFactory.CreateDataChannel(equipmentChannelDescriptor, Settings);
                    break;
                case ChannelCategory.BinaryServerWindow:
                    channel = CreateDebugChannel(equipmentChannelDescriptor);
                    break;
                case ChannelCategory.PesqReport:
                    // Passes GetAddition and PhoneNumberResolver as delegates, so the PESQ channel
                    // can resolve them later rather than at creation.
                    channel = m_pesqFactory.CreatePesqChannel(equipmentChannelDescriptor, Settings, ((ServiceProviderDescriptor)EquipmentDescriptor).ModelIdentity,
                                                              GetAddition,
                                                              ((ServiceProviderDescriptor)EquipmentDescriptor).RecurringIdentity,
                                                              PhoneNumberResolver,
                                                              LabelManager,
                                                              EquipmentMonitor);
                    break;
                case ChannelCategory.PrintServerWindow:
                    channel = new QualityMeasurementChannel(equipmentChannelDescriptor, Settings, container);
                    break;
            }

            if (channel != null)
            {
                serviceProviderChannel = channel as EMPChannel;

                if (serviceProviderChannel != null)
                {
                    // Only EMPChannel instances get a data provider. A channel takes the provider
                    // of the target on its own port when one exists.
                    if (m_targets.Count > 0 &&
                        m_targets.ContainsKey(equipmentChannelDescriptor.PortName))
                    {
                        serviceProviderChannel.DataProvider = m_targets[equipmentChannelDescriptor.PortName].GetDataProvider(serviceProviderChannel.ServiceProviderType);
                    }
                    else if (m_targets.Count > 0 &&
                        equipmentChannelDescriptor.ChannelCategory == ChannelCategory.BinaryServerWindow)
                    {
                        serviceProviderChannel.DataProvider = m_targets.Values.ElementAt(0).GetDataProvider(serviceProviderChannel.ServiceProviderType);
                    }
                }
                result.Add(channel);
            }

            if (fdlChannel != null)
            {
                result.Add(fdlChannel);
            }
            return result;
        }

        /// <summary>
        /// Tests descriptor types in a fixed order, and the first match wins, so a derived
        /// descriptor type must be tested before its base type. An unmatched descriptor is traced
        /// as an error, and null is returned, which leaves OnCreateChannel with no channel.
        /// </summary>
        protected NORRIRA.ServiceModel.ServiceProviderChannel CreateDebugChannel(NORRIRA.Equipment.Framework.EquipmentChannelDescriptor descriptor)
        {
            NORRIRA.ServiceModel.ServiceProviderChannel result = null;

            if (descriptor is AccPrintServerDescriptor)
            {
                result = new AccPrintServerChannel(descriptor, Settings);
            }
            else if (descriptor is AppPrintServerDescriptor)
            {
                result = new AppPrintServerChannel(descriptor, Settings);
            }
            else if (descriptor is PrintServerDescriptor)
            {
                result = new PrintServerChannel(descriptor, Settings);
            }
            else if (descriptor is AccInteractiveDebugDescriptor)
            {
                result = new AccInteractiveDebugChannel(descriptor, Settings);
            }
            else if (descriptor is AppInteractiveDebugDescriptor)
            {
                result = new AppInteractiveDebugChannel(descriptor, Settings);
            }
            else if (descriptor is InteractiveDebugDescriptor)
            {
                result = new InteractiveDebugChannel(descriptor, Settings);
            }
            else if (descriptor is AccCpuInteractiveDebugDescriptor)
            {
                result = new AccCpuInteractiveDebugChannel(descriptor, Settings);
            }
            else if (descriptor is LteCpuInteractiveDebugDescriptor)
            {
                result = new LteCpuInteractiveDebugChannel(descriptor, Settings);
            }
            else if (descriptor is DatCpuInteractiveDebugDescriptor)
            {
                result = new DatCpuInteractiveDebugChannel(descriptor, Settings);
            }
            else if (descriptor is AccCpuPrintServerDescriptor)
            {
                result = new AccCpuPrintServerChannel(descriptor, Settings);
            }
            else if (descriptor is LteCpuPrintServerDescriptor)
            {
                result = new LteCpuPrintServerChannel(descriptor, Settings);
            }
            else if (descriptor is DatCpuPrintServerDescriptor)
            {
                result = new DatCpuPrintServerChannel(descriptor, Settings);
            }
            else if (descriptor is TvpATDescriptor)
            {
                result = new TvpATChannel(descriptor, Settings);
            }
            else
            {
                Core.Trace.Tracer.Write(TraceCategory.Troubleshoot, TraceEventType.Error, "The debug channel is not implemented");
            }

            return result;
        }

        /// <summary>
        /// Called from the constructor. Reading AtSupervisor here creates the supervisor early,
        /// before the product exists, so the product receives it already built.
        /// </summary>
        protected void CreateProduct(EMPDescriptor descriptor, IVoiceQualityMeasurementSchedulerLink schedulerLink)
        {
            if (descriptor != null)
            {
                m_product = ProductFactory.Instance.CreateProduct(descriptor.ModelIdentity, AtSupervisor, descriptor == null ? null : descriptor.License,
                                                                  descriptor, schedulerLink,
                                                                  PhoneNumberResolver);
            }
        }

        /// <summary>
        /// Set in the constructor and passed to every TVP channel created by CreateTvpChannel.
        /// </summary>
        protected Domain.Refinement.IBroker Broker { get; private set; }

        #endregion

        #region Private members

        /// <summary>
        /// When a DebugMux target reports a new provider, every EMP channel whose provider type
        /// equals the provider's name and whose port equals its port gets the provider again from
        /// that target. Ports without a registered target are ignored.
        /// </summary>
        private void OnNewDataProvider(DebugMuxAdapter.DataProvider dp)
        {
            string providerName = dp.Name;
            foreach (var channel in Channels.Values)
            {
                EMPChannel empChannel = channel as EMPChannel;
                if (empChannel != null &&
                    empChannel.ServiceProviderType == providerName &&
                    m_targets.ContainsKey(dp.PortName))// Add PortName validation 
                    if ((string)empChannel.ChannelDescriptor.PortName == dp.PortName)
                    {
                        empChannel.DataProvider = m_targets[dp.PortName].GetDataProvider(empChannel.ServiceProviderType);
                    }
            }
        }

        /// <summary>
        /// The counterpart of OnNewDataProvider: it matches by the same provider-name and port
        /// rules and sets DataProvider to null instead.
        /// </summary>
        private void OnDataProviderRemoved(DebugMuxAdapter.DataProvider dp)
        {
            string providerName = dp.Name;
            foreach (var channel in Channels.Values)
            {
                EMPChannel empChannel = channel as EMPChannel;
                if (empChannel != null &&
                    empChannel.ServiceProviderType == providerName &&
                    m_targets.ContainsKey(dp.PortName))// Add PortName validation 
                    if ((string)empChannel.ChannelDescriptor.PortName == dp.PortName)
                    {
                        empChannel.DataProvider = null;
                    }
            }
        }

        /// <summary>
        /// Writes the MRU flag to the device only when IsMruEnabled is among the changed properties
        /// and the device supports MRU, allowing 3 seconds for the AT handler.
        /// </summary>
        private void OnSettingsSaving(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MruSettings setting = sender as MruSettings;
            if ((null != setting) && setting.ChangedProperties.Keys.Contains("IsMruEnabled") && setting.IsMruSupported)
            {
                AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3.0), atHandler => atHandler.SetMruEnable(setting.IsMruEnabled));
            }
        }

        /// <summary>
        /// Unlike saving, a reset sends the current IsMruEnabled value whenever MRU is supported,
        /// whether or not it changed.
        /// </summary>
        private void OnSettingsReset(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MruSettings setting = sender as MruSettings;
            if ((null != setting) && setting.IsMruSupported)
            {
                AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3.0), atHandler => atHandler.SetMruEnable(setting.IsMruEnabled));
            }
        }

        #endregion

        /// <summary>
        /// Delegates to the resolver created in the constructor, passing this equipment as the
        /// device whose phone number is resolved.
        /// </summary>
        private NORRIRA.Business.PhoneNumber PhoneNumberResolver(ITracer tracer)
        {
            return this.simInformationResolver.ResolvePhoneNumber(tracer, this);
        }
    }
}
