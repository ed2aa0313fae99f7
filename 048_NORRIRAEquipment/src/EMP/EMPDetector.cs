/*
 * Builds equipment descriptors for the EMP device type on top of the AutoDetector framework.
 * OnDetect runs the base CreateEquipmentDescriptor as a CCR iterative task, waits on a private
 * port for its result, then adds print server and quality measurement channels before posting to
 * the caller. OnCreateChannelDescriptor maps channel type strings to descriptors, and
 * OnUpdateEquipmentDescriptor sets the generic EMP model identity before handing off to the base.
 */
using System.Collections.Generic;
using NORRIRA.Equipment.Framework;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Services;
using Microsoft.Ccr.Core;

using System.Collections.Concurrent;
using NORRIRA.Domain.ServiceModel;

using NORRIRA.Domain.Equipment;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.Config;

namespace NORRIRA.Equipment.EMP
{
	public class EMPDetector : AutoDetector
	{
		public EMPDetector(IEnhancedDetectorInformation enhancedDetectorInformation) : base(enhancedDetectorInformation)
		{
		}
		
		protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
		{
			IterativeTask<AutoDetector.DeviceData, Port<EquipmentDescriptor>> iterativeTask = null;
			Port<EquipmentDescriptor> port = new Port<EquipmentDescriptor>();
			EquipmentDescriptor result = null;
			iterativeTask = new IterativeTask<AutoDetector.DeviceData, Port<EquipmentDescriptor>>(
				                                                                                     new AutoDetector.DeviceData(
				                                                                                     	deviceInformation, 
				                                                                                     	typeof (NORRIRA.Equipment.EMP.EMP)),
				                                                                                     port, CreateEquipmentDescriptor);
			// Yielding the task makes the iterator wait until CreateEquipmentDescriptor finishes;
			// that result arrives on the local port, not on responsePort.
			yield return iterativeTask;
			// Suspends until one descriptor is posted on the local port; the handler copies it out
			// so the code below can use it.
			yield return port.Receive((EquipmentDescriptor x) =>
			                           	{
			                           		result = x;
			                           	});
			// When no descriptor was produced, null is forwarded to responsePort unchanged.
			if (result != null)
			{
				// One PrintServerDescriptor is added per NETWORK_DRIVE_TEST channel, so two such
				// channels give two print server descriptors and none gives none.
				foreach (ChannelDescriptor ch in result.GetChannelDescriptors(ChannelCategory.NETWORK_DRIVE_TEST))
					result.AddChannelDescriptor(new NORRIRA.Equipment.EMP.PrintServer.PrintServerDescriptor());

				NORRIRA.Equipment.QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(result);
			}
			responsePort.Post(result);
		}

		protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
		{
			EquipmentChannelDescriptor descriptor = null;
			// An unmatched channel type leaves descriptor null, and that null is still posted
			// below.
			if (channelType == forDevelopment.Deviations.Channel.MessageService)
				descriptor = new NORRIRA.Equipment.EMP.TVP.TvpChannelDescriptor();
			else if (channelType == forDevelopment.Deviations.Channel.PrintMachineDescriptor)
			{
				descriptor = new NORRIRA.Equipment.Data.DataChannelDescriptor(NORRIRA.Equipment.Data.NetworkConnectType.UDP);
				
				// For both print machine types, a data-service descriptor is posted first, so
				// responsePort receives two posts in these cases.
				responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.DATA_SERVICE, ProducerIdentity.DataService));
			}
			else if (channelType == forDevelopment.Deviations.Channel.TestChannelAT)
				descriptor = new NORRIRA.Equipment.EMP.AT.ATDescriptor();
			else if (channelType == forDevelopment.Deviations.Channel.PrintMachineDescriptorTCP)
			{
				descriptor = new NORRIRA.Equipment.Data.DataChannelDescriptor(NORRIRA.Equipment.Data.NetworkConnectType.TCP);

				responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.DATA_SERVICE, ProducerIdentity.DataService));
			}
			
			responsePort.Post(descriptor);
			// The method does no asynchronous work; yield break only makes it an iterator.
			yield break;
		}

		protected override IEnumerator<ITask> OnUpdateEquipmentDescriptor(
			EquipmentDescriptor equipmentDescriptor, AutoDetector.DeviceData data,
			Port<EquipmentDescriptor> responsePort)
		{
			equipmentDescriptor.ModelIdentity = NORRIRA.IdentityRepository.EMP.Generic;
			// The base receives the descriptor with the model identity already set.
			return base.OnUpdateEquipmentDescriptor(equipmentDescriptor, data, responsePort);
		}

		protected override void OnDispose(bool disposing)
		{
		}
	}
}
