/*
 * Builds equipment descriptors for detected devices as CCR iterators, and subclasses shape the
 * result through four overridable hooks. CreateEquipmentDescriptor runs the creation hook, stamps
 * identity fields from the device data, and then runs the update hook. For every channel marked
 * for detection, it asks the channel creation hook for descriptors, stamps and refines each one,
 * and attaches those that are not null. Each step answers on a port, and the iterator waits on a
 * Receive before it reads the answer, so the steps run strictly in order.
 */
namespace NORRIRA.Equipment.Framework
{
	using DataModel;
	using Microsoft.Ccr.Core;
	using System;
	using System.Collections.Generic;
	using NORRIRA.Core;
	using NORRIRA.Core.Synchronization;
	using NORRIRA.Domain.Equipment;

	public abstract class AutoDetector : Detector
	{
		/// <summary>
		/// Sealed so that subclasses cannot change how detection starts; it only forwards to the
		/// base Detector.
		/// </summary>
		public sealed override void StartDetection(DeviceInformation deviceInformation, Action<DetectionInformation> responseHandler)
		{
            base.StartDetection(deviceInformation, responseHandler);
		}

		/// <summary>
		/// Runs this detector on a device and posts its detection information to the port (written from its caller, 057's
		/// QualcommOrQuavilor, which hands a device to the detector it chose; it stood nowhere).
		/// </summary>
		public void Detect(DeviceInformation deviceInformation, Port<DetectionInformation> responsePort)
		{
			// Passing Post as the handler queues each detection result on the port instead of
			// handling it inline.
			StartDetection(deviceInformation, responsePort.Post);
		}

		/// <summary>
		/// A task that answers a detection with no equipment (a null descriptor: the device is not supported); written
		/// from its caller, 057's QualcommOrQuavilor.
		/// </summary>
		protected ITask PostUnsupportedResult(Port<EquipmentDescriptor> responsePort)
		{
			// Nothing is posted until the returned task is run; the cast selects the typed null
			// for the descriptor port.
			return new Microsoft.Ccr.Core.Task(() => responsePort.CausalitySafePost((EquipmentDescriptor)null));
		}

		protected AutoDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
			: base(enhancedDetectorInformation)
		{
            
		}

		/// <summary>
		/// Subclasses run this iterator with a DeviceData and a port, and it posts one message at
		/// the end: the finished descriptor or null.
		/// </summary>
		protected IEnumerator<ITask> CreateEquipmentDescriptor(DeviceData data, Port<EquipmentDescriptor> responsePort)
		{
            EquipmentDescriptor temp = null;

            var descriptorCreatedPort = new Port<EquipmentDescriptor>();
            // One port is reused for the creation and update answers, and each Receive takes the
            // message the preceding hook posted, so temp is assigned before it is used.
            yield return new IterativeTask<Port<EquipmentDescriptor>>(descriptorCreatedPort, OnCreateEquipmentDescriptor);
            yield return descriptorCreatedPort.Receive(equipmentDescriptor => temp = equipmentDescriptor);

            // UpdateEquipmentDescriptor stamps the device fields and then hands off to the update
            // hook, which may post a different descriptor or null.
            yield return new IterativeTask<EquipmentDescriptor, DeviceData, Port<EquipmentDescriptor>>(temp, data, descriptorCreatedPort, UpdateEquipmentDescriptor);
            yield return descriptorCreatedPort.Receive(equipmentDescriptor => temp = equipmentDescriptor);

            // A null here, from an update hook that posted null, skips all channels and becomes
            // the result.
            if (temp != null)
            {
                foreach (var deviceChannelInformation in data.DeviceInformation.Channels)
                {
                    // A channel whose DetectMode is anything other than EnableDetection gets no
                    // descriptor.
                    if (DetectMode.EnableDetection == deviceChannelInformation.DetectMode)
                    {
                        EquipmentChannelDescriptor equipmentChannelDescriptor = null;

	                    var channelDescriptorCreatedPort = new Port<EquipmentChannelDescriptor>();
                        // The creation hook may post several descriptors for one channel category;
                        // the first is received here and the rest stay queued on the port.
                        yield return new IterativeTask<String, Port<EquipmentChannelDescriptor>>(deviceChannelInformation.ChannelCategory, channelDescriptorCreatedPort, OnCreateChannelDescriptor);
                        
                        yield return channelDescriptorCreatedPort.Receive(equipmentChannelDescriptor1 => equipmentChannelDescriptor = equipmentChannelDescriptor1);
                        
                        // The loop ends when the queue is empty or a null is taken; with the
                        // default creation hook the first answer is null, so no channel is ever
                        // added.
                        while (equipmentChannelDescriptor != null)
                        {
                            var updatedPort = new Port<EquipmentChannelDescriptor>();
                            // A fresh port for each update keeps its answer apart from the
                            // creation answers still queued on channelDescriptorCreatedPort.
                            yield return new IterativeTask<EquipmentChannelDescriptor, DeviceChannelInformation, Port<EquipmentChannelDescriptor>>(equipmentChannelDescriptor, deviceChannelInformation, updatedPort, UpdateChannelDescriptor);

                            yield return updatedPort.Receive(equipmentChannelDescriptor1 => equipmentChannelDescriptor = equipmentChannelDescriptor1);
                            
                            // An update hook that posts null drops only this channel descriptor,
                            // not the equipment.
                            if (equipmentChannelDescriptor != null)
                            {
                                temp.AddChannelDescriptor(equipmentChannelDescriptor);
                            }
                            // Test takes the next queued descriptor without waiting, or null when
                            // none remain; for example, two posted descriptors give two passes,
                            // and then null ends the loop.
                            equipmentChannelDescriptor = (EquipmentChannelDescriptor) channelDescriptorCreatedPort.Test();
                        }
                    }
                }
            }
            // This is posted even when it is null, so the caller waiting on responsePort always
            // gets an answer.
            responsePort.CausalitySafePost(temp);
        }

        /// <summary>
        /// The default gives an empty descriptor, which UpdateEquipmentDescriptor then fills from
        /// the device data.
        /// </summary>
        protected virtual IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            responsePort.CausalitySafePost(new EquipmentDescriptor());
            yield break;
        }  

		/// <summary>
		/// The default passes the stamped descriptor on unchanged; an override that posts null
		/// makes the final result null.
		/// </summary>
		protected virtual IEnumerator<ITask> OnUpdateEquipmentDescriptor(EquipmentDescriptor equipmentDescriptor, DeviceData data, Port<EquipmentDescriptor> responsePort)
		{
			responsePort.CausalitySafePost(equipmentDescriptor);
			yield break;
	    }

        /// <summary>
        /// The default posts null, so the equipment gets no channel descriptors unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual IEnumerator<ITask> OnCreateChannelDescriptor(String channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            responsePort.CausalitySafePost((EquipmentChannelDescriptor)null);
            yield break;
        }

        protected virtual IEnumerator<ITask> OnUpdateChannelDescriptor(EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort)
        {
            responsePort.CausalitySafePost(equipmentChannelDescriptor);
            yield break;
        }

		/// <summary>
		/// Identity, port, name and description are copied before the hook runs, so overrides see
		/// the stamped values and may change them.
		/// </summary>
		private IEnumerator<ITask> UpdateChannelDescriptor(EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort)
		{
		    equipmentChannelDescriptor.DeviceIdentity = deviceChannelInformation.InstanceId;
            equipmentChannelDescriptor.ParentDeviceIdentity = deviceChannelInformation.ParentDeviceIdentity;

            equipmentChannelDescriptor.PortName = deviceChannelInformation.PortName;
            equipmentChannelDescriptor.FriendlyName = deviceChannelInformation.FriendlyName;
            equipmentChannelDescriptor.Description = new Description(deviceChannelInformation.Description);

            return OnUpdateChannelDescriptor(equipmentChannelDescriptor, deviceChannelInformation, responsePort);
		}

		/// <summary>
		/// The hook's iterator is returned directly, so whatever the hook posts on responsePort is
		/// the answer CreateEquipmentDescriptor receives.
		/// </summary>
		private IEnumerator<ITask> UpdateEquipmentDescriptor(EquipmentDescriptor equipmentDescriptor, DeviceData data, Port<EquipmentDescriptor> responsePort)
		{
			equipmentDescriptor.ProviderInstanceType = data.ServiceProviderType;

			equipmentDescriptor.DeviceIdentity = data.DeviceInformation.DeviceId;
			equipmentDescriptor.Parent = data.DeviceInformation.ParentDeviceId;
			equipmentDescriptor.LocationPaths = data.DeviceInformation.LocationPaths;

			return OnUpdateEquipmentDescriptor(equipmentDescriptor, data, responsePort);
		}

		/// <summary>
		/// Pairs the device information with the provider type that is stamped as
		/// ProviderInstanceType; both are set only by the constructor.
		/// </summary>
		protected class DeviceData
		{
			public DeviceData(DeviceInformation deviceInformation, Type serviceProviderType)
			{
				DeviceInformation = deviceInformation;
				ServiceProviderType = serviceProviderType;
			}

			public DeviceInformation DeviceInformation { get; private set; }
			public Type ServiceProviderType { get; private set; }
		}
	}
}
