/*
 * Detects Nokia equipment that exposes more than one channel, builds its equipment descriptor
 * through the base auto-detector, and supplies that equipment's channel descriptors. OnDetect
 * creates a NokiaATDetector on the channel at index 1 and resets a modem counter. The update and
 * channel-creation overrides depend on that detector and counter, so OnDetect must run before
 * them. Every path posts exactly one reply to the response port.
 */
using Microsoft.Ccr.Core;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Pesq;
using Nokia = NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Equipment.QualityMeasurement.Utils;

namespace NORRIRA.Equipment.Nokia
{
	/// <summary>
	/// Nokia auto detector
	/// </summary>
	public class NokiaDetector : AutoDetector
	{
		/// <summary>
		/// Reference ID for the control channel
		/// </summary>
		private const short AtChannel = 1;

		/// <summary>
		/// Number of modems detected
		/// </summary>
		private short m_modemCount;

		/// <summary>
		/// Device detector
		/// </summary>
		private NokiaATDetector m_detector;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="enhancedDetectorInformation"></param>
		public NokiaDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
			: base(enhancedDetectorInformation)
		{
		}

		/// <summary>
		/// Perform Detection
		/// </summary>
		/// <param name="deviceInformation"></param>
		/// <param name="responsePort"></param>
		/// <returns></returns>
		protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
		{
			m_modemCount = 0;
			// Channel index 1 exists only when Count is 2 or more; with fewer channels, null is
			// posted as "not detected".
			if (deviceInformation.Channels.Count > 1)
			{
				EquipmentDescriptor equipment = null;

				Port<EquipmentDescriptor> p = new Port<EquipmentDescriptor>();
				m_detector = new NokiaATDetector(deviceInformation, deviceInformation.Channels[AtChannel].PortName);
				IterativeTask<DeviceData, Port<EquipmentDescriptor>> CreateEquipmentDescriptor_DeviceData_Port_Equipment_Descriptor;
				// Runs the base CreateEquipmentDescriptor into the local port p so that its result
				// can be post-processed before it is forwarded.
				CreateEquipmentDescriptor_DeviceData_Port_Equipment_Descriptor = new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(new DeviceData(deviceInformation, typeof(Nokia)), p, new IteratorHandler<DeviceData, Port<EquipmentDescriptor>>(base.CreateEquipmentDescriptor));
				yield return CreateEquipmentDescriptor_DeviceData_Port_Equipment_Descriptor;

				// Waits for the single result from p, which may be null.
				yield return p.Receive(delegate(EquipmentDescriptor result)
				{
					equipment = result;
				});

				if (equipment != null)
				{
					QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(equipment);
				}

				// Forwards the result even when it is null, so the caller always gets a reply.
				responsePort.Post(equipment);
			}
			else
			{
				responsePort.Post(null);
			}
		}

		/// <summary>
		/// Perform equipment specific update
		/// </summary>
		/// <param name="equipmentDescriptor"></param>
		/// <param name="data">Device data</param>
		/// <param name="responsePort">Response port</param>
		/// <returns></returns>
		protected override IEnumerator<ITask> OnUpdateEquipmentDescriptor(EquipmentDescriptor equipmentDescriptor, AutoDetector.DeviceData data, Port<EquipmentDescriptor> responsePort)
		{
			// Uses the detector created in OnDetect, so this only works after a successful
			// OnDetect.
			IterativeTask task = new IterativeTask(m_detector.PerformDetect);
			yield return task;

			// Runs after PerformDetect has completed, so the detector's results are available
			// here.
			m_detector.UpdateEquipmentDescriptor(equipmentDescriptor);
			QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(equipmentDescriptor);
			responsePort.Post(equipmentDescriptor);
		}

		/// <summary>
		/// Create channel descriptor
		/// </summary>
		/// <param name="channelType"></param>
		/// <param name="responsePort"></param>
		/// <returns></returns>
		protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
		{
			EquipmentChannelDescriptor descriptor = null;

			// Pre-increment makes the first call case 1. For example, the first call yields PESQ,
			// scanner and data, the second yields reference ASO, the third yields trace, and a
			// fourth leaves descriptor null.
			switch (++m_modemCount)
			{
				case 1:
					// The first call posts three descriptors: PESQ and scanner immediately, and
					// the data descriptor last, through the final Post.
					responsePort.Post(new PesqChannelDescriptor(ChannelCategory.QualityMeasurement));
					descriptor = new DataChannelDescriptor(NetworkConnectType.Unknown);
					responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.Scanner, ProducerIdentity.NokiaScanner));
					break;

				case 2:
					descriptor
						= new EquipmentChannelDescriptor(
							ChannelCategory.ReferenceAso, ProducerIdentity.Unknown);
					break;

				case 3:
				{
					IProduct product = ProductFactory.Create(m_detector.Identity);
					ProducerIdentity producer = ProducerIdentity.Unknown;
					// If ProductFactory returns null, the producer stays Unknown and the trace
					// descriptor's Product is null.
					if (product != null)
					{
						producer = product.ProducerIdentity;
						product.Standard = m_detector.Standard;
					}

					NokiaTraceChannelDescriptor traceDescriptor = new NokiaTraceChannelDescriptor(producer);
					traceDescriptor.Product = product;
					descriptor = traceDescriptor;
					break;
				}
			}

			// Posts one descriptor per call, which is null once the counter passes 3.
			responsePort.Post(descriptor);
			yield break;
		}

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void OnDispose(bool disposing)
		{
			// The detector is null if OnDetect never ran or found fewer than two channels.
			if (disposing && m_detector != null)
			{
				m_detector.Dispose();
			}
		}
	}

}
