namespace NORRIRA.Equipment.Server
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Linq;

	using NORRIRA.Core;
	using NORRIRA.Core.Synchronization;
	using NORRIRA.Core.Trace;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.ServiceModel;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.Server.Settings;
	using NORRIRA.IdentityRepository;

	#endregion

	/// <summary>
	/// Keeps the equipment server's view of the devices: each device notification of the device manager carries the
	/// devices present; a new device's ports are attached and the device is handed to the detector of its family (an
	/// auto detector, else the manual detector last found on its port); a device gone detaches its ports and the
	/// equipment detected on it. A device with no detector waits as pending until detection is resumed.
	/// </summary>
	internal sealed class EquipmentInformationManager : IDisposable
	{
		private readonly DetectorManager detectorManager;
		private readonly EquipmentServerSettings settings;
		private readonly object sync = new object();
		private readonly List<DeviceInformation> devices = new List<DeviceInformation>();
		private readonly List<DeviceInformation> pending = new List<DeviceInformation>();
		private readonly List<Detector> running = new List<Detector>();
		private readonly Dictionary<DeviceInformation, EquipmentDescriptor> detected = new Dictionary<DeviceInformation, EquipmentDescriptor>();
		private readonly DetectedEquipmentInformationDictionary equipment = new DetectedEquipmentInformationDictionary();

		internal EquipmentInformationManager(DetectorManager detectorManager, EquipmentServerSettings settings)
		{
			this.detectorManager = detectorManager;
			this.settings = settings;
		}

		internal Identity EquipmentServerIdentity { get; set; }

		internal event EventHandler<ServiceProviderSupplierEventArgs> AllProvidersDetached;
		internal event EventHandler<ServiceProviderDescriptorEventArgs> ProviderDetached;
		internal event EventHandler<ServiceProviderDescriptorEventArgs> ProviderAttached;
		internal event EventHandler<ServiceProviderSupplierEventArgs> DetectionPending;
		internal event EventHandler<ServiceProviderSupplierDetectingEventArgs> Detecting;
		internal event EventHandler<ServiceProviderSupplierEventArgs> AllPortsDetached;
		internal event EventHandler<ServiceProviderPortEventArgs> PortAttached;
		internal event EventHandler<ServiceProviderPortEventArgs> PortDetached;

		internal void OnDeviceChange(DeviceManagerNotification notification)
		{
			if (notification.Devices == null) return;

			List<DeviceInformation> removed, added;
			lock (sync)
			{
				removed = devices.Where(d => !notification.Devices.Contains(d)).ToList();
				added = notification.Devices.Where(d => !devices.Contains(d)).ToList();
				devices.RemoveAll(removed.Contains);
				devices.AddRange(added);
			}

			foreach (DeviceInformation device in removed) Detach(device);
			if (removed.Count > 0 && added.Count == 0 && devices.Count == 0)
			{
				Raise(AllPortsDetached, new ServiceProviderSupplierEventArgs(EquipmentServerIdentity));
				Raise(AllProvidersDetached, new ServiceProviderSupplierEventArgs(EquipmentServerIdentity));
			}
			foreach (DeviceInformation device in added) Attach(device);
		}

		internal void ResumeDetection()
		{
			List<DeviceInformation> waiting;
			lock (sync)
			{
				waiting = pending.ToList();
				pending.Clear();
			}
			foreach (DeviceInformation device in waiting) StartDetection(device);
		}

		internal void Stop()
		{
			List<Detector> detectors;
			lock (sync)
			{
				detectors = running.ToList();
				running.Clear();
			}
			foreach (Detector detector in detectors) detector.StopDetection();
		}

		public void Dispose()
		{
			Stop();
		}

		private void Attach(DeviceInformation device)
		{
			foreach (DeviceChannelInformation channel in device.Channels)
				Raise(PortAttached, new ServiceProviderPortEventArgs(EquipmentServerIdentity, channel.PortName));
			StartDetection(device);
		}

		private void Detach(DeviceInformation device)
		{
			EquipmentDescriptor descriptor;
			lock (sync)
			{
				pending.Remove(device);
				if (detected.TryGetValue(device, out descriptor))
				{
					detected.Remove(device);
					equipment.Remove(descriptor);
				}
			}
			if (descriptor != null)
				Raise(ProviderDetached, new ServiceProviderDescriptorEventArgs(EquipmentServerIdentity, descriptor));
			foreach (DeviceChannelInformation channel in device.Channels)
				Raise(PortDetached, new ServiceProviderPortEventArgs(EquipmentServerIdentity, channel.PortName));
		}

		private void StartDetection(DeviceInformation device)
		{
			if (device.Channels.Any(channel => IsDisabled(channel.PortName))) return;

			Detector detector = detectorManager.GetAutoDetector(device.Family);
			if (detector == null && device.Channels.Count == 1)
			{
				DetectedPortInformation port = settings.DetectedPorts.Find(device.Channels[0].PortName);
				if (port != null) detector = detectorManager.GetManualDetector(port.DetectorFamily);
			}
			if (detector == null)
			{
				lock (sync) pending.Add(device);
				Raise(DetectionPending, new ServiceProviderSupplierEventArgs(EquipmentServerIdentity));
				return;
			}

			lock (sync) running.Add(detector);
			Raise(Detecting, new ServiceProviderSupplierDetectingEventArgs(EquipmentServerIdentity, new ProgressReport(0, device.DeviceId)));
			detector.StartDetection(device, information => OnDetected(detector, device, information));
		}

		private void OnDetected(Detector detector, DeviceInformation device, DetectionInformation information)
		{
			EquipmentDescriptor descriptor = information == null ? null : information.EquipmentDescriptor;
			lock (sync)
			{
				running.Remove(detector);
				if (descriptor == null || !devices.Contains(device) || !equipment.Add(descriptor)) descriptor = null;
				else detected[device] = descriptor;
			}
			Tracer.Write(TraceCategory.Framework, TraceEventType.Verbose, "Detection of {0} ended: {1}", device.DeviceId, descriptor);
			if (descriptor != null)
				Raise(ProviderAttached, new ServiceProviderDescriptorEventArgs(EquipmentServerIdentity, descriptor));
		}

		private bool IsDisabled(PortName portName)
		{
			return settings.DisabledPorts.Find(portName) != null;
		}

		private void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
		{
			if (handler != null) handler(this, args);
		}
	}
}
