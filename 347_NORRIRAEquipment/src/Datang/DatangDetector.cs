/*
 * Auto-detects Datang equipment and builds the descriptor used to create it. OnDetect first runs
 * the base CreateEquipmentDescriptor step. It then probes the single air-interface port with a
 * DatangInterfaceDetector and copies revision, IMEI and IMSI onto the descriptor. When the
 * reported name matches a known product, it also copies that product's identity and provider type.
 * OnCreateChannelDescriptor maps channel type names to channel descriptors, and posts extra
 * companion channels for some types.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.IdentityRepository;

using Microsoft.Ccr.Core;

namespace NORRIRA.Equipment.Datang
{
    public class DatangDetector : AutoDetector
    {
        private readonly IMessageIdentificationManager messageIdentificationManager;

        public DatangDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            this.messageIdentificationManager = messageIdentificationManager;
        }

        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            EquipmentDescriptor equipmentDescriptor = null;
            var equipmentDescriptorPort = new Port<EquipmentDescriptor>();

            // Descriptor creation reports through its own port; the receive on the next step waits
            // for that post and captures the value in equipmentDescriptor.
            yield return new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(
                new DeviceData(deviceInformation, typeof(DatangEquipment)),
                equipmentDescriptorPort,
                CreateEquipmentDescriptor);

            yield return equipmentDescriptorPort.Receive(delegate(EquipmentDescriptor result)
            {
                equipmentDescriptor = result;
            });

            // A null result skips probing and is posted unchanged at the end, so callers must
            // handle a null descriptor.
            if (equipmentDescriptor != null)
            {
                var interfaceDetector = new DatangInterfaceDetector(messageIdentificationManager, typeof(Port.DatangSerialPort));

                ReadOnlyCollection<ChannelDescriptor> airInterfaceChannelDescriptors = equipmentDescriptor.GetChannelDescriptors(ChannelCategory.AirInterfaceMessaging);
                AirInterfaceDescriptor airInterfaceDescriptor = null;

                // The interface is probed only when exactly one air-interface channel exists; zero
                // or several leave airInterfaceDescriptor null and skip the probe.
                if (airInterfaceChannelDescriptors.Count == 1)
                {
                    airInterfaceDescriptor = airInterfaceChannelDescriptors[0] as AirInterfaceDescriptor;
                }

                if (airInterfaceDescriptor != null && !string.IsNullOrEmpty((string)airInterfaceDescriptor.PortName))
                {
                    yield return new IterativeTask<EquipmentChannelDescriptor>(airInterfaceDescriptor, interfaceDetector.Detect);
                }

                // These copies run even when the probe was skipped, in which case they carry
                // whatever the interface detector holds without having detected anything.
                equipmentDescriptor.Revision = interfaceDetector.Revision;
                equipmentDescriptor.IMEI = interfaceDetector.IMEI;
                equipmentDescriptor.IMSI = interfaceDetector.IMSI;

                // A recognised product name overrides the generic identity and the DatangEquipment
                // provider type set at creation; an unknown name keeps both.
                Norvelio.Configuration.IProduct product = Norvelio.Configuration.Products.Instance.Find(interfaceDetector.Name);
                if (product != null)
                {
                    equipmentDescriptor.ModelIdentity = product.Identity;
                    equipmentDescriptor.ProviderInstanceType = product.ServiceProviderType;
                }

                interfaceDetector.Dispose();

                // Add channels for service categories that could not be detected during device detection, due to missing service identities
                QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(equipmentDescriptor);
            }

            responsePort.Post(equipmentDescriptor);
        }

        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor channelDescriptor = null;

            // AirInterface is matched by substring and the other types exactly; the extra
            // PesqChannelDescriptor is posted before the main descriptor, so the port receives two
            // items for this type.
            if (channelType.Contains("AirInterface"))
            {
                channelDescriptor = new AirInterfaceDescriptor();
                responsePort.Post(new PesqChannelDescriptor(ChannelCategory.SpectrumAnalyzer));
            }
            else if (channelType == "Backfire")
            {
                channelDescriptor = new EquipmentChannelDescriptor(ChannelCategory.Backfire, default(ProducerIdentity));
            }
            else if (channelType == "DataChannel")
            {
                // The detected NetworkConnectType is of no interest to us
                // For this reason we choose the more general value HSPAorEVDO
                channelDescriptor = new DataChannelDescriptor(NetworkConnectType.HSPAorEVDO);
                // DataChannel likewise posts a companion OTA data channel with a fixed producer
                // identity first, before its own descriptor.
                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.OtaData, (ProducerIdentity)0x3001));
            }
            else if (channelType == "VideoDecoder")
            {
                channelDescriptor = new EquipmentChannelDescriptor(ChannelCategory.WcdmaDecoder, default(ProducerIdentity));
            }

            // An unrecognised channel type posts null.
            responsePort.Post(channelDescriptor);
            yield break;
        }

        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            var equipmentDescriptor = new DatangDescriptor();
            // Sets the same generic identity as the constructor and fixes the provider type to
            // DatangEquipment; these are the defaults that OnDetect may override from the product
            // lookup.
            equipmentDescriptor.ModelIdentity = IdentityRepository.Datang.Generic;
            equipmentDescriptor.ProviderInstanceType = typeof(DatangEquipment);

            responsePort.Post(equipmentDescriptor);
            yield break;
        }
    }
}
