namespace NORRIRA.Equipment.WiFi
{
    using System;

    using Microsoft.Practices.Unity;

    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.Settings;
    using NORRIRA.Equipment.WiFi.Settings;

    // The rest of the Wi-Fi equipment, as 006's NetworkCard has it: its constructor (the data factory, whose network
    // connect executer is CreateEthernetNetworkConnectExecuter), its settings and its provider descriptor.
    public partial class WiFiNetworkCard
    {
        public WiFiNetworkCard(EquipmentDescriptor equipmentDescriptor, INotificationBroker notificationBroker,
                               IServiceFactory serviceFactory, IUnityContainer container)
            : base(equipmentDescriptor, notificationBroker, serviceFactory)
        {
            this.dataFactory = new DataFactory(equipmentDescriptor, container);
            this.dataFactory.Capabilities = DataServiceCapabilities.NetworkConnect;
            this.dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter), CreateEthernetNetworkConnectExecuter);
            this.container = container;
        }

        protected override EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor)
        {
            return new WiFiSettings();
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            throw new NotSupportedException();
        }
    }
}
