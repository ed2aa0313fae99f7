/*
 * Describes one detected network card. It maps the .NET interface type to a model identity and
 * records the device identity, parent and location paths. It then registers two channels: a
 * network-card-driver data channel named after the interface description, and an IP sniff
 * equipment channel.
 */
using System;
using System.Net.NetworkInformation;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NetworkCardIdentity = NORRIRA.IdentityRepository.NetworkCard;

namespace NORRIRA.Equipment.NetworkCard
{
    [Serializable]
    public class NetworkCardDescriptor : EquipmentDescriptor
    {
        public NetworkCardDescriptor(
            NetworkInterfaceType type,
            String description,
            Type equipmentType,            
            string deviceId = null,
            string parentDeviceId = null,
            string locationPaths = null)
            : base(equipmentType)
        {
            // Which type of network card should we associate for this card, prefers Ethernet and WLAN
            switch (type)
            {
                // All five Ethernet variants share one identity, so for example GigabitEthernet
                // and FastEthernetT both become Ethernet.
                case NetworkInterfaceType.FastEthernetFx:
                case NetworkInterfaceType.FastEthernetT:
                case NetworkInterfaceType.Ethernet:
                case NetworkInterfaceType.Ethernet3Megabit:
                case NetworkInterfaceType.GigabitEthernet:
                {
                    ModelIdentity = NetworkCardIdentity.Ethernet;
                    break;
                }
                case NetworkInterfaceType.Wireless80211:
                {
                    ModelIdentity = NetworkCardIdentity.WLAN;
                    break;
                }
                // Every other type, such as Loopback or Tunnel, falls back to Generic.
                default:
                {
                    ModelIdentity = NetworkCardIdentity.Generic;
                    break;
                }
            }

            // A null deviceId is stored as an empty string rather than null.
            DeviceIdentity = deviceId ?? String.Empty;

            // Parent keeps the value as given, so it can be null here, while the data channel
            // below receives an empty string in that case.
            Parent = parentDeviceId;
            LocationPaths = locationPaths ?? string.Empty;
  
            var networkChannel =
                new DataChannelDescriptor(NetworkConnectType.NetworkCardDriver)
                {
                    DeviceIdentity = deviceId ?? String.Empty, 
                    FriendlyName = new FriendlyName(description),
                    ParentDeviceIdentity = parentDeviceId ?? string.Empty,
                };

            AddChannelDescriptor(networkChannel);
            // NetworkCard.OnCreateChannel sends this IP sniff channel to the same data factory as
            // the driver channel above.
            AddChannelDescriptor(new EquipmentChannelDescriptor(ChannelCategory.IPSNIFF, ProducerIdentity.Calvalin));       
        }
    }
}
