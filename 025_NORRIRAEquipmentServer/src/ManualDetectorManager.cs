/*
 * Runs manual detector detection for one device at a time over CCR ports. StartDetect checks its
 * input, arms a one-shot receiver on m_port that runs the Detect iterator, and then posts the
 * device to that port. Results are read through DetectionResponse, and StopDetect posts to a
 * separate stop port. Private helpers store and look up the detector family recorded for a port
 * name in the server settings. Two dictionary types keep managers by port name and periodic
 * detectors by runtime type, and dispose entries when they are removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Server.Properties;
using NORRIRA.Equipment.Server.Settings;
namespace NORRIRA.Equipment.Server
{
	internal partial class ManualDetectorManager : NORRIRA.Core.IDisposableImpl
	{
		/// <summary>
		/// Queue that runs the Detect handler when ActivateHandler arms it; OnDispose sets it to
		/// null.
		/// </summary>
		private Microsoft.Ccr.Core.DispatcherQueue m_queue;
		private Microsoft.Ccr.Core.Port<NORRIRA.Equipment.Framework.DeviceInformation> m_port;
		private Microsoft.Ccr.Core.Port<NORRIRA.Equipment.Framework.DetectionInformation> m_responsePort;
		private readonly Microsoft.Ccr.Core.Port<bool> manualDetectStopPort;
		private NORRIRA.Equipment.Framework.DetectorManager m_detectorMgr;
		private readonly NORRIRA.Equipment.Server.Settings.EquipmentServerSettings settings;
		/// <summary>
		/// Managed cleanup only clears the queue reference; the ports and detector manager are left
		/// as they are.
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				this.m_queue = null;
			}
		}
		internal void StopDetect()
		{
			NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.General, NORRIRA.Core.Trace.TraceEventType.Verbose, "开始发送停止冲突侦测的消息", new object[0]);
			// Only sends true on manualDetectStopPort; whatever receives on that port decides how
			// detection stops.
			this.manualDetectStopPort.Post(true);
		}
		internal void StartDetect(NORRIRA.Equipment.Framework.DeviceInformation deviceInformation)
		{
			if (deviceInformation == null)
			{
				throw new System.ArgumentNullException("deviceInformation");
			}
			// Exactly one channel is accepted, so a device with zero or two channels throws.
			if (deviceInformation.Channels.Count != 1)
			{
				throw new System.ArgumentException(NORRIRA.Equipment.Server.Properties.Resources.DeviceInfoArgumentException);
			}
			if (System.Linq.Enumerable.Count<NORRIRA.Equipment.Framework.ManualDetector>(this.m_detectorMgr.ManualDetectors) == 0)
			{
				throw new System.InvalidOperationException("没有可用的手动侦测器");
			}
			NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.General, NORRIRA.Core.Trace.TraceEventType.Verbose, "准备冲突侦测：{0}", new object[]
			{
				deviceInformation.DeviceId
			});
			// The receiver is created with persist false, so it handles a single message; each
			// StartDetect call arms one receive for the post that follows.
			this.ActivateHandler();
			NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.General, NORRIRA.Core.Trace.TraceEventType.Verbose, "开始发送冲突侦测的消息：{0}", new object[]
			{
				deviceInformation.DeviceId
			});
			CCRPortExtension.CausalitySafePost<NORRIRA.Equipment.Framework.DeviceInformation>(this.m_port, deviceInformation);
		}
		internal Microsoft.Ccr.Core.Port<NORRIRA.Equipment.Framework.DetectionInformation> DetectionResponse
		{
			get
			{
				return this.m_responsePort;
			}
		}
		/// <summary>
		/// Returns true only for a non-null detector that is still listed in ManualDetectors. A
		/// detector found by the saved family but no longer listed counts as not found, and
		/// previousIDetector is then null.
		/// </summary>
		private bool PortPreviousDetected(NORRIRA.DataModel.PortName portName, out NORRIRA.Equipment.Framework.IDetector previousIDetector)
		{
			previousIDetector = null;
			string setting = this.GetSetting(portName);
			NORRIRA.Equipment.Framework.ManualDetector manualDetector = this.m_detectorMgr.GetManualDetector(setting);
			if (manualDetector != null && !System.Linq.Enumerable.Contains<NORRIRA.Equipment.Framework.ManualDetector>(this.m_detectorMgr.ManualDetectors, manualDetector))
			{
				manualDetector = null;
			}
			previousIDetector = manualDetector;
			if (previousIDetector == null)
			{
				return false;
			}
			return true;
		}
		private void SaveSetting(NORRIRA.DataModel.PortName portName, string family)
		{
			// A null or empty family skips both the add and the save.
			if (!string.IsNullOrEmpty(family))
			{
				DetectedPortInformation item = new DetectedPortInformation(portName, family);
				this.settings.DetectedPorts.Add(item);
				this.settings.Save();
			}
		}
		private string GetSetting(NORRIRA.DataModel.PortName portName)
		{
			// Defaults to the empty string when no entry is recorded for the port.
			string result = string.Empty;
			DetectedPortInformation detectedPortInformation = this.settings.DetectedPorts.Find(portName);
			if (detectedPortInformation != null)
			{
				result = detectedPortInformation.DetectorFamily;
			}
			return result;
		}
		private void RemoveSetting(NORRIRA.DataModel.PortName portName)
		{
			// Saves right after removing, so the change is persisted at once.
			this.settings.DetectedPorts.Remove(portName);
			this.settings.Save();
		}
		private void ActivateHandler()
		{
			Microsoft.Ccr.Core.Arbiter.Activate(this.m_queue, new Microsoft.Ccr.Core.ITask[]
			{
				Microsoft.Ccr.Core.Arbiter.ReceiveWithIterator<NORRIRA.Equipment.Framework.DeviceInformation>(false, this.m_port, new Microsoft.Ccr.Core.IteratorHandler<NORRIRA.Equipment.Framework.DeviceInformation>(this.Detect))
			});
		}
	}
	/// <summary>
	/// Add returns false and keeps the existing manager when the port name is already present,
	/// instead of throwing like the base Add. Remove disposes the stored manager before removing
	/// it, and returns false if the port name is absent.
	/// </summary>
	internal class ManualDetectorManagerDictionary : System.Collections.Generic.Dictionary<string, ManualDetectorManager>
	{
		internal bool Add(string portName, ManualDetectorManager manualDetectorManager)
		{
			bool flag = false;
			if (!base.ContainsKey(portName))
			{
				base.Add(portName, manualDetectorManager);
				flag = true;
			}
			return flag;
		}
		internal bool Remove(string portName)
		{
			ManualDetectorManager manualDetectorManager = null;
			if (base.TryGetValue(portName, out manualDetectorManager))
			{
				manualDetectorManager.Dispose();
			}
			return base.Remove(portName);
		}
		internal void RemoveAll()
		{
			foreach (ManualDetectorManager current in base.Values)
			{
				current.Dispose();
			}
			base.Clear();
		}
	}
	/// <summary>
	/// Keyed by concrete runtime type, so only one detector per class is kept; adding a second
	/// instance of the same type returns false and leaves that instance undisposed.
	/// </summary>
	internal class PeriodicDetectorDictionary : System.Collections.Generic.Dictionary<System.Type, NORRIRA.Equipment.Framework.IDetector>
	{
		internal bool Add(NORRIRA.Equipment.Framework.IDetector iDetector)
		{
			if (iDetector == null)
			{
				throw new System.ArgumentNullException("iDetector");
			}
			bool flag = false;
			System.Type type = iDetector.GetType();
			if (!base.ContainsKey(type))
			{
				base.Add(iDetector.GetType(), iDetector);
				flag = true;
			}
			return flag;
		}
		internal void RemoveAll()
		{
			foreach (NORRIRA.Equipment.Framework.IDetector current in base.Values)
			{
				// Each detector is disposed before the clear, so none stays referenced after
				// RemoveAll.
				current.Dispose();
			}
			base.Clear();
		}
	}
}
