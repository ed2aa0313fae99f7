/*
 * Auto-detector that builds the equipment descriptor and channel descriptors for DataOnly
 * equipment, using CCR iterator tasks and ports. OnDetect runs CreateEquipmentDescriptor as an
 * iterative task for the DataOnly type and waits for its result on a private port. It adds
 * quality-measurement channel descriptors when that result is not null, then forwards the result.
 * OnCreateEquipmentDescriptor posts a new DataOnlyDescriptor, and OnCreateChannelDescriptor
 * answers by channel type name.
 */
using System.Collections.Generic;

#region

using Microsoft.Ccr.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Equipment.DataOnly
{
    using NORRIRA.Equipment.QualityMeasurement.Utils;
    public class DataOnlyDetector : AutoDetector
    {
        #region Construction

        public DataOnlyDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
        }
        #endregion

        #region Methods
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation,
                                                       Port<EquipmentDescriptor> responsePort)
        {
            EquipmentDescriptor equipmentDescriptor = null;
            // A private port lets this iterator wait for the nested task's answer before posting
            // to the caller's port.
            var descriptorPort = new Port<EquipmentDescriptor>();

            yield return new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(
                new DeviceData(deviceInformation, typeof (DataOnly)), descriptorPort, CreateEquipmentDescriptor);

            // Yielding the receive suspends the iterator until a descriptor, possibly null,
            // arrives on descriptorPort.
            yield return descriptorPort.Receive(delegate(EquipmentDescriptor result) { equipmentDescriptor = result; });

            if (equipmentDescriptor != null)
            {
                // Quality-measurement channel descriptors are added only to a real descriptor,
                // because a null result would have nothing to attach them to.
                QualityMeasurement.AddChannelDescriptors(equipmentDescriptor);
            }

            // The result is posted even when it is null, so the caller's port always receives one
            // answer.
            responsePort.Post(equipmentDescriptor);
        }

        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(
            Port<EquipmentDescriptor> responsePort)
        {
			//Post the result
            responsePort.Post(new DataOnlyDescriptor());

            // No further tasks are needed, since the descriptor was posted synchronously above.
            yield break;
        }

        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType,
                                                                        Port
                                                                            <EquipmentChannelDescriptor>
                                                                            responsePort)
        {
            // It stays null when channelType matches neither name, so null is what reaches the
            // port at the end.
            EquipmentChannelDescriptor equipmentChannelDescriptor = null;
            if (channelType == EquipmentDescriptor.DataChannelName)
            {
                equipmentChannelDescriptor = new DataChannelDescriptor();
                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.Data,
                                ProducerIdentities.Equipment));
               
            }
            if (channelType == EquipmentDescriptor.QualityMonitorChannelName)
            {
                equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.DiagnoseTool);

                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.Data,
                                ProducerIdentities.Equipment));
            }
            
            responsePort.Post(equipmentChannelDescriptor);

            yield break;
        }
        #endregion
    }
}
