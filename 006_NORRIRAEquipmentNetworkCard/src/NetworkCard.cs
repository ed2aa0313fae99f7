/*
 * Network card equipment that hands out channels for its descriptor. The constructor sets up a
 * DataFactory limited to network-connect capability and swaps its INdisNetworkConnectExecuter for
 * an EthernetNetworkConnectExecuter named after the channel. OnCreateChannel then sends data and
 * IP sniff descriptors to that factory. Quality measurement descriptors go to a
 * QualityMeasurementChannel that receives the stored Unity container. Both channel kinds get the
 * current Settings cast to PersistentSettingsBase.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using LicenseProvider = NORRIRA.Domain.License.LicenseProvider;

namespace NORRIRA.Equipment.NetworkCard
{
    [LicenseProvider(typeof(LicenseProvider))]
    public class NetworkCard : Framework.Equipment
    {
        private DataFactory m_dataFactory;
        private IUnityContainer container;

        public NetworkCard(EquipmentDescriptor equipmentDescriptor, INotificationBroker notificationBroker,
            IServiceFactory serviceFactory, IUnityContainer container)
            : base(equipmentDescriptor, notificationBroker, serviceFactory)
        {
            m_dataFactory = new DataFactory(equipmentDescriptor, container);
            m_dataFactory.Capabilities = DataServiceCapabilities.NetworkConnect;
            // The override is registered before any channel exists, so channels this factory
            // builds that need an INdisNetworkConnectExecuter get the Ethernet one, created with
            // the channel's FriendlyName and the three flags as given.
            m_dataFactory.OverrideExecuter(
                typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) =>
                    new EthernetNetworkConnectExecuter(identity, mediator, dataChannelDescriptor.FriendlyName, false,
                        true, true));
            // Kept so that quality measurement channels created later in OnCreateChannel can
            // receive the same container.
            this.container = container;
        }

        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(
            ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            List<ServiceProviderChannel> list = new List<ServiceProviderChannel>();
            // The `as` cast gives null for a descriptor that is not an EquipmentChannelDescriptor,
            // and that null is passed on to the channel constructors unchanged.
            EquipmentChannelDescriptor equipmentChannelDescriptor =
                serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
            // Any category other than these three yields an empty list, so no channel is created
            // for it.
            switch (serviceProviderChannelDescriptor.ChannelCategory)
            {
                case NORRIRA.DataModel.ChannelCategory.DATACHANNEL:
                case NORRIRA.DataModel.ChannelCategory.IPSNIFF:
                {
                    list.Add(m_dataFactory.CreateDataChannel(equipmentChannelDescriptor, (PersistentSettingsBase) Settings));
                    break;
                }
                case NORRIRA.DataModel.ChannelCategory.QUALITYMEASUREMENT:
                {
                    list.Add(new QualityMeasurementChannel(equipmentChannelDescriptor, (PersistentSettingsBase) Settings, container));
                    break;
                }
            }

            return list;
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            // Callers asking this equipment for a provider descriptor always get a
            // NotSupportedException.
            throw new NotSupportedException();
        }

        protected override IActivateCountHandler OnCreateActivationCountHandler()
        {
            return null;
        }
    }
}
