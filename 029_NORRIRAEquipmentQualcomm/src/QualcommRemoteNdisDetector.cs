/*
 * Detects a Qualcomm device reached through a network adapter. OnDetect builds the base descriptor
 * and, if its single air interface already has an IP host, queries the device over an HDLC network
 * port for serial number, IMSI and revision, then matches them to a known product.
 * OnUpdateChannelDescriptor fills that IP host by polling the matching adapter's gateway address.
 * OnCreateChannelDescriptor supplies the channel set for the air-interface channel type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Timers;
using Microsoft.Ccr.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.DeviceManager;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Data;

namespace NORRIRA.Equipment.Qualcomm
{
    public class QualcommRemoteNdisDetector : AutoDetector
    {
        /// <summary>
        /// Handed to each QualcommInterfaceDetector that OnDetect creates to query the device.
        /// </summary>
        private readonly IMessageIdentificationManager messageIdentificationManager;

        public QualcommRemoteNdisDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            this.messageIdentificationManager = messageIdentificationManager;
        }

        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            EquipmentDescriptor equipmentDescriptor = null;
            Port<EquipmentDescriptor> descriptorPort = new Port<EquipmentDescriptor>();

            // Builds the base descriptor through the inherited CreateEquipmentDescriptor, which
            // posts it to descriptorPort; the next yield waits for that post before the descriptor
            // is used.
            yield return new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(new DeviceData(deviceInformation, typeof (Qualcomm)), descriptorPort, CreateEquipmentDescriptor);

            yield return descriptorPort.Receive(result => equipmentDescriptor = result);

            // Default model, replaced only when a matching product is found below.
            equipmentDescriptor.ModelIdentity = NORRIRA.IdentityRepository.Qualcomm.Msm7200;

            ReadOnlyCollection<ChannelDescriptor> channelDescriptors = equipmentDescriptor.GetChannelDescriptors(ChannelCategory.AirInterface);

            AirInterfaceDescriptor airInterfaceDescriptor = null;
            // Zero or several air-interface channels leave airInterfaceDescriptor null, so
            // detection ends by posting null.
            if (channelDescriptors.Count == 1)
            {
                airInterfaceDescriptor = channelDescriptors[0] as AirInterfaceDescriptor;
            }

            // An empty IPHost is what the gateway search in OnUpdateChannelDescriptor stores when
            // it finds no address, so there is no endpoint to query.
            if (airInterfaceDescriptor != null && !string.IsNullOrEmpty(airInterfaceDescriptor.IPHost))
            {
                QualcommInterfaceDetector interfaceDetector = new QualcommInterfaceDetector(messageIdentificationManager, typeof (HdlcNetworkPort));

                // Runs the interface query to completion, since the serial number, IMSI, revision
                // and model read next come from it.
                yield return new IterativeTask<AirInterfaceDescriptor>(airInterfaceDescriptor, interfaceDetector.Detect);

                equipmentDescriptor.IMEI = interfaceDetector.SerialNumber;
                equipmentDescriptor.IMSI = interfaceDetector.IMSI;
                equipmentDescriptor.Revision = interfaceDetector.Revision;

                // Matches the vendor and product IDs with the model and revision the device
                // reported; no match falls through to posting null.
                Product product = Products.Instance.Find(deviceInformation.VendorId, deviceInformation.ProductId, interfaceDetector.Model, interfaceDetector.Revision, "");

                // Disposed after all its results are read, whether or not a product matches.
                interfaceDetector.Dispose();

                if (product != null)
                {
                    equipmentDescriptor.ModelIdentity = product.Identity;
                    equipmentDescriptor.ProviderInstanceType = product.ServiceProviderType;

                    responsePort.Post(equipmentDescriptor);
                    yield break;
                }
            }

            // Reached when there is no usable air interface or no matching product, so the caller
            // receives no descriptor.
            responsePort.Post(null);
        }

        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            //we only need to return AirInterfaceDescriptor or data case
            if (channelType != "QUEC.AirInterface")
            {
                // Any other channel type gets a single null response.
                responsePort.Post(null);
                yield break;
            }

            //return default AirInterfaceDescriptor firstly
            responsePort.Post(new AirInterfaceDescriptor());

            // Second of three descriptors posted for the one channel type, after the air interface
            // and before the IP data channel, marking the channel as a Qualcomm modem device.
            responsePort.Post(new EquipmentChannelDescriptor((ChannelCategory) ProducerChannelCategory.ModemDevice, ProducerIdentity.QualcommModem));

            //add extra data descriptor
            EquipmentChannelDescriptor descriptor = new DataChannelDescriptor(NetworkConnectType.IP);

            responsePort.Post(descriptor);
            yield break;
        }

        protected override IEnumerator<ITask> OnUpdateChannelDescriptor(EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort)
        {
            AirInterfaceDescriptor airInterfaceDescriptor = equipmentChannelDescriptor as AirInterfaceDescriptor;

            if (airInterfaceDescriptor != null)
            {
                //only need handle gateway search event
                Port<string> addressPort = new Port<string>();
                // Fires every 2000 ms; the handler stops the timer on entry so a slow adapter
                // lookup cannot overlap the next tick, and restarts it only for a retry.
                System.Timers.Timer searchTimer = new System.Timers.Timer(TimeSpan.FromSeconds(2).TotalMilliseconds);

                int maxSearchTimes = 3;
                ElapsedEventHandler searchHandler = (s, e) =>
                {
                    searchTimer.Stop();
                    string address = GetIpAddress(airInterfaceDescriptor);
                    if (IpAddressValid(address))
                    {
                        addressPort.Post(address);
                        return;
                    }

                    // Post-decrement from 3 allows three retries, so at most four lookups, about 8
                    // seconds in all, before giving up.
                    if (maxSearchTimes-- > 0)
                    {
                        searchTimer.Start();
                        return;
                    }

                    // After the last failed lookup an empty string is posted, which the receiver
                    // below stores as IPHost.
                    addressPort.Post(string.Empty);
                };

                searchTimer.Elapsed += searchHandler;

                searchTimer.Start();

                // Waits for either a valid gateway address or the empty string; port 2500 is set
                // in both cases.
                yield return addressPort.Receive(address =>
                {
                    airInterfaceDescriptor.IPHost = address;
                    airInterfaceDescriptor.IPPort = 2500;
                });
            }

            responsePort.Post(equipmentChannelDescriptor);
        }

        /// <summary>
        /// Returns the first adapter whose description starts with the given text, ignoring case,
        /// or null when none does.
        /// </summary>
        private static NetworkInterface FindNetworkInterface(string description)
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(interfaces => interfaces.Description.StartsWith(description, StringComparison.OrdinalIgnoreCase))
                .FirstOrDefault();
        }

        private static string GetIpAddress(AirInterfaceDescriptor airInterfaceDescriptor)
        {
            string address = string.Empty;

            // Prefers the friendly name when it is valid and otherwise matches on the description
            // content.
            NetworkInterface nwi = FindNetworkInterface(airInterfaceDescriptor.FriendlyName.Valid ? airInterfaceDescriptor.FriendlyName.Content : airInterfaceDescriptor.Description.Content);

            // Only the first gateway address is used; an adapter with no gateway yields an empty
            // string, which IpAddressValid rejects.
            if (nwi != null && nwi.GetIPProperties().GatewayAddresses.Count > 0)
            {
                address = nwi.GetIPProperties().GatewayAddresses[0].Address.ToString();
            }

            return address;
        }

        private static bool IpAddressValid(string address)
        {
            bool valid = false;

            if (!string.IsNullOrEmpty(address))
            {
                valid = !address.Equals(IPAddress.Any.ToString()) && !address.Equals(IPAddress.IPv6Any.ToString());
            }

            return valid;
        }
    }
}
