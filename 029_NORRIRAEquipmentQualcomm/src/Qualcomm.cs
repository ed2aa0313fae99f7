namespace NORRIRA.Equipment.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.Unity;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.License;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice;
    using NORRIRA.Equipment.Pesq;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
    using NORRIRA.Equipment.Qualcomm.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Main service provider for Qualcomm equipment. <para />
    /// Responsible for creation and disposal of all needed components.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public partial class Qualcomm : Equipment
    {
        /// <summary>
        /// The Qualcomm product configurator.
        /// </summary>
        private IProductConfigurator configurator;

        /// <summary>
        /// The Information Element broker.
        /// </summary>
        private ISubscriptionBroker informationElementBroker;

        /// <summary>
        /// The Qualcomm data factory.
        /// </summary>
        private QualcommDataFactory dataFactory;

        /// <summary>
        /// The PESQ factory.
        /// </summary>
        private PesqFactory pesqFactory;

        /// <summary>
        /// The ODM factory.
        /// </summary>
        private OnDeviceChannelFactory odmFactory;

        /// <summary>
        /// The ODM channel.
        /// </summary>
        private EquipmentChannel odmChannel;

        /// <summary>
        /// The container.
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        /// Wraps database queries about current SIM information.
        /// </summary>
        private readonly SimInformationResolver simInformationResolver;

        /// <summary>
        /// Gets properties of terminal settings based type.
        /// </summary>
        public QualcommSettings Settings
        {
            get { return base.Settings as QualcommSettings; }
        }

        /// <summary>
        /// Gets the Information Element broker.
        /// </summary>
        /// <value>
        /// The Information Element broker.
        /// </value>
        protected ISubscriptionBroker InformationElementBroker
        {
            get
            {
                return this.informationElementBroker;
            }

            private set
            {
                this.informationElementBroker = value;
            }
        }

        /// <summary>
        /// Instantiates and returns an instance of the <see cref="NORRIRA.Equipment.Qualcomm.QualcommEquipmentMonitor" /> class.
        /// </summary>
        /// <returns>
        /// A new <see cref="NORRIRA.Equipment.Qualcomm.QualcommEquipmentMonitor" /> instance.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in base class")]
        protected override IEquipmentMonitor OnCreateEquipmentMonitor()
        {
            return new QualcommEquipmentMonitor(this, this.InformationElementBroker);
        }

        /// <summary>
        /// Instantiate corresponding component channel for a given channel type.
        /// </summary>
        /// <param name="serviceProviderChannelDescriptor">
        /// The service provider channel descriptor.
        /// </param>
        /// <returns>
        /// A service provider channel.
        /// </returns>
        /// <exception cref="NORRIRA.Equipment.EquipmentException">When channel type is unknown.</exception>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Channels are disposed in base class")]
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            List<ServiceProviderChannel> channels = new List<ServiceProviderChannel>();
            EquipmentChannelDescriptor descriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
            ServiceProviderChannel channel = null;

            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case ChannelCategory.AirLink:
                    AirInterfaceDescriptor airInterfaceDescriptor = descriptor as AirInterfaceDescriptor;
                    if (airInterfaceDescriptor == null || airInterfaceDescriptor.Type != AirInterfaceDescriptor.ChannelType.NotUsed)
                    {
                        channel = new AirInterfaceChannel(descriptor, this.Settings);
                    }

                    break;

                case ChannelCategory.Data:
                case ChannelCategory.DataThroughput:
                case ChannelCategory.WcdmaPacketData:
                    channel = this.dataFactory.CreateDataChannel(descriptor, this.Settings);
                    break;

                case ChannelCategory.QualityMeasurement:
                    channel = new QualityMeasurementChannel(descriptor, this.Settings, this.container);
                    break;

                case ChannelCategory.Pesq:
                    channel = this.pesqFactory.CreatePesqChannel(
                        descriptor,
                        this.Settings,
                        this.EquipmentDescriptor.ModelIdentity,
                        this.GetAddition,
                        this.EquipmentDescriptor.RecurringIdentity,
                        tracer => this.simInformationResolver.ResolvePhoneNumber(tracer, this),
                        this.LabelManager,
                        this.EquipmentMonitor);
                    break;

                case ChannelCategory.NetworkSignaling:
                    channel = this.odmChannel;
                    break;

                case ChannelCategory.OnDevice:
                    channel = this.odmFactory.CreateChannel(descriptor, this.Settings);
                    break;
            }

            this.Configurator.Configure(channel);
            channels.Add(channel);

            return channels;
        }

        /// <summary>
        /// Creates an instance of <see cref="QualcommDescriptor"/>.
        /// </summary>
        /// <returns>
        /// The service provider descriptor describing the configuration.
        /// </returns>
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new QualcommDescriptor();
        }

        /// <summary>
        /// Create and register equipment services.
        /// </summary>
        protected override void OnCreateAddition()
        {
            base.OnCreateAddition();

            if (this.dataFactory != null && this.dataFactory.WifiHotspotPairingAddition != null)
            {
                this.AddAddition(this.dataFactory.WifiHotspotPairingAddition);
            }

            var dtmfAddition = DtmfFactory.Instance.GetEquipmentAddition(this.EquipmentDescriptor.ModelIdentity, this.Configurator.AdbWrapper, this.EquipmentDescriptor.AndroidSerialNumber);

            if (dtmfAddition != null)
            {
                this.AddAddition(dtmfAddition);
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Information, TraceEventType.Start, "Qualcomm.OnDispose");

                if (this.configurator != null)
                {
                    ((IDisposable)this.configurator).Dispose();
                    this.configurator = null;
                }

                if (this.dataFactory != null)
                {
                    this.dataFactory.Dispose();
                    this.dataFactory = null;
                }

                if (this.pesqFactory != null)
                {
                    this.pesqFactory.Dispose();
                    this.pesqFactory = null;
                }

                if (this.odmFactory != null)
                {
                    this.odmFactory.Dispose();
                    this.odmFactory = null;
                }

                this.odmChannel = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Gets the correct instance of <see cref="IProductConfigurator"/>.
        /// </summary>
        private IProductConfigurator Configurator
        {
            get
            {
                if (this.configurator == null)
                {
                    Type type = typeof(Msm7200);

                    Product product = Products.Instance.Find(this.EquipmentDescriptor.ModelIdentity, this.EquipmentDescriptor.DeviceIdentity);

                    if (product != null)
                    {
                        type = product.ConfiguratorType;
                    }

                    this.configurator = this.container.Resolve(type) as IProductConfigurator;
                }

                return this.configurator;
            }
        }
    }
}
