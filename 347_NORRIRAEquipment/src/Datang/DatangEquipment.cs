/*
 * Builds and owns the per-device objects of a Datang phone driver. The constructor creates the SIM
 * resolver, the data factory and the PESQ factory. OnCreateChannel is called once per channel
 * descriptor and dispatches on its category to build one channel, which the model's product entry
 * then configures and which is returned in a one-item list. The product and the AT supervisor are
 * created lazily on first use, and AT and AT QoS channels share the same supervisor. OnDispose
 * releases what it created and nulls each field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Datang.AT;
using NORRIRA.Equipment.Datang.Configuration;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Configuration;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Norvelio.Configuration;
using NORRIRA.Equipment.Norvelio.Settings;

namespace NORRIRA.Equipment.Datang
{
    [System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
    public class DatangEquipment : Framework.Equipment
    {
        /// <summary>
        /// Filled lazily by Product from the model identity and null until the first channel is
        /// configured.
        /// </summary>
        private IProduct product;
        private DataFactory dataFactory;
        /// <summary>
        /// Created lazily by AtSupervisor and handed to every At and AtQos channel.
        /// </summary>
        private DatangAtSupervisor atSupervisor;
        private PesqFactory pesqFactory;
        private readonly IUnityContainer container;
        private readonly SimInformationResolver simInformationResolver;

        /// <summary>
        /// This is null whenever the base settings are not NorvelioSettings;
        /// OnCreateEquipmentSettings supplies a NorvelioSettings built from the IMEI string.
        /// </summary>
        public NorvelioSettings Settings
        {
            get { return base.Settings as NorvelioSettings; }
        }

        // Written from the fields below (the constructor stood nowhere), as the other phone drivers' are.
        public DatangEquipment(EquipmentDescriptor descriptor, NORRIRA.Domain.Notification.INotificationBroker notificationBroker, IServiceFactory serviceFactory, IUnityContainer container)
            : base(descriptor, notificationBroker, serviceFactory)
        {
            this.container = container;
            this.simInformationResolver = new SimInformationResolver(container);
            this.dataFactory = new DataFactory(descriptor, container);
            this.pesqFactory = new PesqFactory(container);
            // The model-specific PESQ settings are applied to the new factory here, before
            // OnCreateChannel can ask it for a Pesq channel.
            NORRIRA.Equipment.Norvelio.Configuration.PesqFactorySettings.Instance.ApplySettings(descriptor.ModelIdentity, this.pesqFactory);
        }

        // Written as the other drivers' are (they stood nowhere).
        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new DatangDescriptor();
        }

        protected override Framework.Settings.EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor)
        {
            return new NorvelioSettings(descriptor.IMEI.ToString());
        }

        protected override IEquipmentMonitor OnCreateEquipmentMonitor()
        {
            return new DatangEquipmentMonitor(this);
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            var eCCs = new List<ServiceProviderChannel>();

            // The category is read through the ChannelDescriptor view of the descriptor, while the
            // channels themselves are built from its EquipmentChannelDescriptor view.
            var channelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
            ServiceProviderChannel channel = null;

            switch (((ChannelDescriptor)serviceProviderChannelDescriptor).ChannelCategory)
            {
            case ChannelCategory.AirInterface:
                channel = new AirInterfaceChannel(channelDescriptor, Settings);
                break;

            case ChannelCategory.At:
            case ChannelCategory.AtQos:
                // Reading AtSupervisor here creates the supervisor on the first At or AtQos
                // channel. Assigning it before CreateDataChannel gives both channel kinds the same
                // instance.
                dataFactory.AtPortSupervisor = AtSupervisor;
                channel = dataFactory.CreateDataChannel(channelDescriptor, Settings);
                break;

            case ChannelCategory.Pesq:
                // The lambda defers the phone-number lookup until the PESQ channel calls it,
                // passing the channel's own tracer together with this equipment.
                channel = pesqFactory.CreatePesqChannel(channelDescriptor, Settings, EquipmentDescriptor.ModelIdentity,
                                                        GetAddition, EquipmentDescriptor.RecurringIdentity,
                                                        tracer => simInformationResolver.ResolvePhoneNumber(tracer, this),
                                                        LabelManager, EquipmentMonitor);
                break;

            case ChannelCategory.QualityMeasurement:
                channel = new QualityMeasurementChannel(channelDescriptor, Settings, container);
                break;

            case ChannelCategory.Test:
                break;
            }

            // Product resolves the model's entry from Products the first time this line runs and
            // reuses it afterwards.
            Product.Configure(channel);

            eCCs.Add(channel);
            return eCCs;
        }

        /// <summary>
        /// Releases the data factory, the product, the supervisor and the PESQ factory in that
        /// order, and then calls the base. Each field is set to null, so a repeated dispose skips
        /// it.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (dataFactory != null)
                {
                    dataFactory.Dispose();
                    dataFactory = null;
                }

                if (product != null)
                {
                    (product as IDisposable).Dispose();
                    product = null;
                }

                if (atSupervisor != null)
                {
                    atSupervisor.Dispose();
                    atSupervisor = null;
                }

                if(pesqFactory != null)
                {
                    pesqFactory.Dispose();
                    pesqFactory = null;
                }
            }

            base.OnDispose(disposing);
        }

        private IProduct Product
        {
            get
            {
                if (product == null)
                {
                    product = Products.Instance.Find(EquipmentDescriptor.ModelIdentity);
                }

                return product;
            }
        }

        /// <summary>
        /// Built once. The At port is used only when exactly one At descriptor exists and it has a
        /// valid port name; for example, two At descriptors give Count 2, so atDescriptor is null
        /// and the fallback branch runs. The AtQos port is added only under the same one-descriptor
        /// and valid-name rule, otherwise portName stays null.
        /// </summary>
        private DatangAtSupervisor AtSupervisor
        {
            get
            {
                if (atSupervisor == null)
                {
                    var atChannelDescriptors = EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.At);
                    var atDescriptor = atChannelDescriptors.Count == 1 ? atChannelDescriptors[0] as EquipmentChannelDescriptor : null;
                    if (atDescriptor != null && atDescriptor.PortName != null && atDescriptor.PortName.Valid)
                    {
                        PortName portName = null;

                        var atQosChannelDescriptors = EquipmentDescriptor.GetChannelDescriptors(ChannelCategory.AtQos);
                        EquipmentChannelDescriptor atQoSDescriptor = atQosChannelDescriptors.Count == 1 ? atQosChannelDescriptors[0] as EquipmentChannelDescriptor : null;
                        if (atQoSDescriptor != null)
                        {
                            if (atQoSDescriptor.PortName != null && atQoSDescriptor.PortName.Valid)
                            {
                                portName = atQoSDescriptor.PortName;
                            }
                        }

                        atSupervisor = new DatangAtSupervisor(atDescriptor.PortName, portName, PortRetainability.Lease);
                    }
                    else
                    {
                        // Without a usable At port, both port names are empty and Leave is passed
                        // in place of Lease.
                        atSupervisor = new DatangAtSupervisor(new PortName(), new PortName(), PortRetainability.Leave);                        
                    }
                }

                return atSupervisor;
            }
        }

        private PhoneNumber ResolvePhoneNumber(ITracer tracer)
        {
            return simInformationResolver.ResolvePhoneNumber(tracer, this);
        }
    }
}
