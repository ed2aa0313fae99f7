using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Dorleren
{
    public class DorlerenDetector : AutoDetector
    {
        public DorlerenDetector(IEnhancedDetectorInformation enhancedDetectorInformation) : base(enhancedDetectorInformation)
        {
        }

        /// <summary>
        /// Always posts exactly one message to responsePort; it is null when the created descriptor
        /// is not a DorlerenDescriptor.
        /// </summary>
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            Port<EquipmentDescriptor> port = new Port<EquipmentDescriptor>();
            // Descriptor creation runs as a child task, and its result arrives on the local port.
            yield return new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(new DeviceData(deviceInformation, typeof(Dorleren)), port, CreateEquipmentDescriptor);
            EquipmentDescriptor result = null;
            yield return port.Receive(delegate(EquipmentDescriptor equipmentDescriptor)
            {
                result = (equipmentDescriptor as DorlerenDescriptor);
            });
            // The model identity is set only when a Dorleren descriptor was produced.
            if (result != null)
            {
                result.ModelIdentity = NORRIRA.IdentityRepository.Dorleren.Usb18;
            }
            responsePort.Post(result);
        }

        /// <summary>
        /// Posts a fresh DorlerenDescriptor, then finishes without yielding any tasks.
        /// </summary>
        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            responsePort.Post(new DorlerenDescriptor());
            yield break;
        }
    }
}
