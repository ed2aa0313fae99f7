/*
 * Data-category channel descriptor under the NorriraWiFi identity that carries its network
 * interface. WiFiNetworkCard recognises the Wi-Fi channel by this type, and that channel opens its
 * API on the interface.
 */
namespace NORRIRA.Equipment.WiFi
{
    using System;
    using System.Net.NetworkInformation;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class WiFiNetworkCardChannelDescriptor : EquipmentChannelDescriptor
    {
        internal WiFiNetworkCardChannelDescriptor(NetworkInterface networkInterface)
            : base(ChannelCategory.Data, ProducerIdentity.NorriraWiFi)
        {
            NetworkInterface = networkInterface;
        }

        internal NetworkInterface NetworkInterface { get; private set; }
    }
}
