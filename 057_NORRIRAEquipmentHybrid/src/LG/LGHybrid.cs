/*
 * Abstract equipment base that pairs an LG product's channels with one extra channel that each
 * subclass supplies. The constructor looks up the product by model identity and, if it finds one,
 * builds an LG configurator from the first settings block. It also creates the data and on-device
 * channel factories. OnCreateChannel maps a channel category to a factory or channel class and
 * lets the configurator prepare the result. It then asks the subclass for a secondary channel, so
 * each request yields zero, one or two channels. OnInitialize configures the data factory,
 * OnCreateService registers an AT executer when the configurator's supervisor is available, and
 * OnDispose releases the configurator and factories before the base class.
 */
using System;
using System.Collections.Generic;


using Microsoft.Practices.Unity;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;

using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.LG;
using NORRIRA.Equipment.Hybrid.LG.Products;
using NORRIRA.Equipment.Pelrebex;
using NORRIRA.Equipment.Pelrebex.Configuration;
using NORRIRA.Equipment.Hybrid.Settings;
using NORRIRA.Equipment.LG.LgProducts;
using NORRIRA.Equipment.LG.Settings;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.Qualcomm;

using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Hybrid.LG
{
    public abstract class LGHybrid : Framework.Equipment
    {
        /// <summary>
        /// Builds the channels for the Mode and ChipsetMode categories; its capabilities and
        /// configuration are set in OnInitialize.
        /// </summary>
        Data.DataFactory dataFactory;
        AT.ATExecuter atExecuter;
        /// <summary>
        /// Builds the channels for the Positioning and Gps categories.
        /// </summary>
        OnDevice.OnDeviceChannelFactory odmFactory;



        /// <summary>
        /// Held for the equipment monitor and cleared in OnDispose.
        /// </summary>
        ISubscriptionBroker informationElementSubscriptionBroker;
        INotificationBroker notificationBroker;

        /// <summary>
        /// Passed to every QualityMeasurementChannel built for Pesq requests.
        /// </summary>
        readonly IUnityContainer container;

        /// <summary>
        /// Called once at the end of every OnCreateChannel with the primary channel, which may be
        /// null; a non-null result becomes a second entry in the returned list.
        /// </summary>
        protected abstract ServiceProviderChannel CreateSecondaryChannel(Channel parentCreatedChannel, ServiceProviderChannelDescriptor serviceProviderChannelDescriptor);

        [CLSCompliant(false)]
        public LGHybridSettings Settings
        {
            // An `as` cast, so this is null when the base settings are not LGHybridSettings.
            get { return base.Settings as LGHybridSettings; }
        }

        NORRIRA.Equipment.LG.LgProducts.Configurator lgConfigurator;
        /// <summary>
        /// Set only in the constructor when the product list knows the model, and cleared in
        /// OnDispose.
        /// </summary>
        NORRIRA.Equipment.LG.LgProducts.Configurator LGConfigurator { get { return lgConfigurator; } set { lgConfigurator = value; } }

        internal LGHybrid(NORRIRA.Equipment.Framework.EquipmentDescriptor equipmentDescriptor,
            INotificationBroker notificationBroker,
            IServiceFactory serviceFactory,
            LGHybridSettings settings,
            Products.IProductList productList,
            ISubscriptionBroker informationElementSubscriptionBroker,
            IUnityContainer container)
            : base(equipmentDescriptor, settings, notificationBroker, serviceFactory)
        {
            this.informationElementSubscriptionBroker = informationElementSubscriptionBroker;
            this.notificationBroker = notificationBroker;

            // When the model identity matches no product, LGConfigurator stays null.
            Products.Product product = productList.Find(equipmentDescriptor.ModelIdentity);
            if (product != null)this.LGConfigurator =
                productList.GetLgConfigurator(container, product, equipmentDescriptor, this.Settings.Settings1 as LGSettings);

            this.dataFactory = new DataFactory(equipmentDescriptor, container);
            this.odmFactory = new OnDeviceChannelFactory(equipmentDescriptor, container);

            this.container = container;
        }

        protected override IEquipmentMonitor OnCreateEquipmentMonitor()
        {
            return new QualcommEquipmentMonitor(this, informationElementSubscriptionBroker);
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            List<ServiceProviderChannel> result = new List<ServiceProviderChannel>();
            ServiceProviderChannel channel = null;
            // A descriptor of another type becomes null here and is passed to the factories and
            // channel constructors as is.
            NORRIRA.Equipment.Framework.EquipmentChannelDescriptor descriptor = serviceProviderChannelDescriptor as NORRIRA.Equipment.Framework.EquipmentChannelDescriptor;

            // A category with no case leaves channel null, but the subclass is still asked for its
            // secondary channel.
            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case DataModel.ChannelCategory.Mode:
                case DataModel.ChannelCategory.ChipsetMode:
                    {
                        channel = this.dataFactory.CreateDataChannel(descriptor, Settings);
                        if (channel != null)
                        {
                            this.LGConfigurator.Configure(channel);
                        }
                    } break;
                case DataModel.ChannelCategory.Positioning:
                case DataModel.ChannelCategory.Gps:
                    {
                        channel = this.odmFactory.CreateChannel(descriptor, Settings);
                    } break;
                case DataModel.ChannelCategory.Eqmt:
                    {
                        // An Eqmt request gets an LGChannel only for an LG descriptor when a
                        // configurator exists; otherwise no primary channel is built and only the
                        // subclass's secondary channel can answer it.
                        if (descriptor is NORRIRA.Equipment.LG.LGChannelDescriptor)
                        {
                            if (LGConfigurator != null)
                            {
                                channel = new NORRIRA.Equipment.LG.LGChannel(descriptor, Settings.Settings1);
                                this.LGConfigurator.Configure(channel);
                            }

                        }
                    }
                    break;
                case DataModel.ChannelCategory.Pesq:
                    {
                        channel = new QualityMeasurementChannel(descriptor, Settings, this.container);
                    } break;
            }

            // Pesq with no secondary channel gives one entry; Eqmt with an LG descriptor plus a
            // secondary channel gives two; an unmatched category with no secondary gives an empty
            // list.
            if (channel != null)
            {
                result.Add(channel);
            }
            channel = CreateSecondaryChannel(channel, serviceProviderChannelDescriptor);
            if (channel != null)
            {
                result.Add(channel);
            }

            return result;
        }

        protected override void OnInitialize()
        {
            if (base.EquipmentDescriptor != null)
            {
                // Runs only when a descriptor exists; the capability is set before the
                // configurator sees the factory, and all of this happens before base.OnInitialize.
                dataFactory.Capabilities = DataServiceCapabilities.DataChannel;

                LGConfigurator.Configure(this.dataFactory);
            }
            base.OnInitialize();
        }

        protected override void OnCreateService(IServiceFactory serviceFactory)
        {
            // The executer is registered and its service identity announced only when the
            // supervisor reports it is available; base.OnCreateService runs after these
            // registrations.
            if (this.LGConfigurator.AtSupervisor.IsAvailable)
            {
                atExecuter = new ATExecuter(this.ProviderDescriptor.InstanceIdentity, LGConfigurator.AtSupervisor);
                serviceFactory.RegisterExecuter<NORRIRA.Services.IATExecuter>(atExecuter);
                serviceFactory.RegisterServices((ServiceIdentity)ComponentServices.ATExecuter);
            }
            base.OnCreateService(serviceFactory);
        }

        protected override void OnDispose(bool disposing)
        {
            // Releases the configurator first, then the data factory and the on-device factory.
            // Each field is nulled after disposal, so a repeated call skips it, and the base class
            // is disposed last.
            Tracer.Write(TraceCategory.Disposing, TraceEventType.Information, "+++ LGHybrid.OnDispose() +++");

            if(disposing)
            {
                if (LGConfigurator != null)
                {
                    Tracer.Write(TraceCategory.Disposing, TraceEventType.Information, "LGConfigurator.Dispose()");
                    this.LGConfigurator.Dispose(); this.LGConfigurator = null;
                }
               
                if(this.dataFactory != null)
                {
                    Tracer.Write(TraceCategory.Disposing, TraceEventType.Information, "dataFactory.Dispose()");
                    this.dataFactory.Dispose(); this.dataFactory = null;
                }

                if(this.odmFactory != null)
                {
                    this.odmFactory.Dispose(); this.odmFactory = null;
                }
                this.informationElementSubscriptionBroker = null;
                this.notificationBroker = null;
            }
            Tracer.Write(TraceCategory.Disposing, TraceEventType.Information, "--- LGHybrid.OnDispose() ---");
            base.OnDispose(disposing);
        }
    }
}
