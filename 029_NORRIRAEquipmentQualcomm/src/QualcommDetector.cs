// Written from its callers (QualcommOdmTcpDetector, 057's DualQualcommDetector and QualcommOrQuavilor, 071's module):
// the detector of a Qualcomm phone on USB. It asks the diagnostic port (QualcommInterfaceDetector) and the AT port
// (QualcommAtDetector) who the phone is, finds its product, then lets a subclass look for an on-device monitor.
// The channel type names it reacts to are guesses ("AirInterface" as QualcommRemoteNdisDetector's "QUEC.AirInterface",
// "AT", "Modem", "Ndis").
namespace NORRIRA.Equipment.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.Port;
    using NORRIRA.IdentityRepository;

    using DeviceInformation = NORRIRA.Equipment.Framework.DeviceInformation;

    [CLSCompliant(false)]
    public class QualcommDetector : AutoDetector
    {
        private readonly IMessageIdentificationManager messageIdentificationManager;
        private readonly IAdbWrapper adbWrapper;

        public QualcommDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation, IAdbWrapper adbWrapper)
            : base(enhancedDetectorInformation)
        {
            this.messageIdentificationManager = messageIdentificationManager;
            this.adbWrapper = adbWrapper;
        }

        protected IMessageIdentificationManager MessageIdentificationManager
        {
            get { return this.messageIdentificationManager; }
        }

        protected IAdbWrapper AdbWrapper
        {
            get { return this.adbWrapper; }
        }

        protected virtual Type GetEquipmentType()
        {
            return typeof(Qualcomm);
        }

        protected virtual Product GetProduct(DeviceInformation deviceInformation, string qcModel, string qcRevision, string atModel)
        {
            return Products.Instance.Find(deviceInformation.VendorId, deviceInformation.ProductId, qcModel, qcRevision, atModel);
        }

        /// <summary>Looks for an on-device monitor behind the phone; nothing by default.</summary>
        protected virtual IEnumerator<ITask> CheckForOnDevice(EquipmentDescriptor equipmentDescriptor)
        {
            yield break;
        }

        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            EquipmentDescriptor equipmentDescriptor = null;
            var descriptorPort = new Port<EquipmentDescriptor>();
            yield return new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(new DeviceData(deviceInformation, GetEquipmentType()), descriptorPort, CreateEquipmentDescriptor);
            yield return descriptorPort.Receive(result => equipmentDescriptor = result);

            if (equipmentDescriptor == null)
            {
                responsePort.Post(null);
                yield break;
            }

            string qcModel = string.Empty, qcRevision = string.Empty, atModel = string.Empty;

            var airInterface = equipmentDescriptor.GetChannelDescriptors(ChannelCategory.Air).OfType<AirInterfaceDescriptor>()
                .FirstOrDefault(d => d.Type == AirInterfaceDescriptor.ChannelType.First);
            if (airInterface != null)
            {
                using (var interfaceDetector = new QualcommInterfaceDetector(this.messageIdentificationManager, typeof(HdlcSerialPort)))
                {
                    yield return new IterativeTask<AirInterfaceDescriptor>(airInterface, interfaceDetector.Detect);
                    qcModel = interfaceDetector.Model;
                    qcRevision = interfaceDetector.Revision;
                    equipmentDescriptor.IMEI = interfaceDetector.SerialNumber;
                    equipmentDescriptor.IMSI = interfaceDetector.IMSI;
                    equipmentDescriptor.Revision = interfaceDetector.Revision;
                }
            }

            DeviceChannelInformation atChannel = deviceInformation.Channels.FirstOrDefault(c => c.ChannelCategory != null && c.ChannelCategory.EndsWith("AT", StringComparison.OrdinalIgnoreCase));
            if (atChannel != null && atChannel.PortName != null)
            {
                using (var atDetector = new QualcommAtDetector { PortName = atChannel.PortName.ToString() })
                {
                    yield return new IterativeTask(atDetector.Detect);
                    atModel = atDetector.Model;
                    if (string.IsNullOrEmpty(equipmentDescriptor.IMEI))
                    {
                        equipmentDescriptor.IMEI = atDetector.SerialNumber;
                    }
                }
            }

            Product product = GetProduct(deviceInformation, qcModel, qcRevision, atModel);
            if (product == null)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "No Qualcomm product for model {0} revision {1} AT model {2}", qcModel, qcRevision, atModel);
                responsePort.Post(null);
                yield break;
            }

            equipmentDescriptor.ModelIdentity = product.Identity;
            equipmentDescriptor.ProviderInstanceType = product.ServiceProviderType;

            yield return new IterativeTask<EquipmentDescriptor>(equipmentDescriptor, CheckForOnDevice);

            responsePort.Post(equipmentDescriptor);
        }

        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            if (channelType.Contains("AirInterface"))
            {
                responsePort.Post(new AirInterfaceDescriptor(channelType));
            }
            else if (channelType.Contains("Modem"))
            {
                responsePort.Post(new DataChannelDescriptor(NetworkConnectType.Ras));
            }
            else if (channelType.Contains("Ndis"))
            {
                responsePort.Post(new DataChannelDescriptor(NetworkConnectType.Ndis));
            }

            responsePort.Post(null);
            yield break;
        }
    }
}
