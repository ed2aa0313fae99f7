namespace NORRIRA.Equipment.Server
{
	using System.Collections.Generic;
	using System.Linq;
	using Microsoft.Ccr.Core;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.Server.Settings;

	/// <summary>
	/// The detection half of the manual detector manager: a one-channel device is offered to the manual detectors in
	/// turn, the detector last found on its port first, until one detects equipment or detection is stopped; the port's
	/// detector family is kept in the settings and the outcome posted on DetectionResponse.
	/// </summary>
	internal partial class ManualDetectorManager
	{
		internal ManualDetectorManager(DetectorManager detectorManager, EquipmentServerSettings settings)
		{
			this.m_detectorMgr = detectorManager;
			this.settings = settings;
			this.m_queue = NORRIRA.Core.Synchronization.DispatcherFactory.Instance.CreateQueue();
			this.m_port = new Port<DeviceInformation>();
			this.m_responsePort = new Port<DetectionInformation>();
			this.manualDetectStopPort = new Port<bool>();
		}

		private IEnumerator<ITask> Detect(DeviceInformation deviceInformation)
		{
			NORRIRA.DataModel.PortName portName = deviceInformation.Channels[0].PortName;
			IDetector previous;
			var candidates = new List<ManualDetector>();
			if (this.PortPreviousDetected(portName, out previous)) candidates.Add((ManualDetector)previous);
			candidates.AddRange(this.m_detectorMgr.ManualDetectors.Where(d => !candidates.Contains(d)));

			foreach (ManualDetector detector in candidates)
			{
				DetectionInformation result = null;
				bool stopped = false;
				var response = new Port<DetectionInformation>();
				detector.StartDetection(deviceInformation, response.Post);
				yield return Arbiter.Choice(
					Arbiter.Receive(false, response, info => result = info),
					Arbiter.Receive(false, this.manualDetectStopPort, stop => stopped = true));

				if (stopped)
				{
					detector.StopDetection();
					this.m_responsePort.Post(new DetectionInformation(DetectionResult.Canceled));
					yield break;
				}
				if (result != null && result.EquipmentDescriptor != null)
				{
					this.SaveSetting(portName, detector.Family);
					this.m_responsePort.Post(result);
					yield break;
				}
			}

			this.RemoveSetting(portName);
			this.m_responsePort.Post(new DetectionInformation(DetectionResult.Failed));
		}
	}
}
