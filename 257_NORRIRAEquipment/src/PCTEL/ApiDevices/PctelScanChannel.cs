/*
 * Adapts a PCTEL scanning device to the equipment channel framework. The constructor gets a scan
 * data link from the device and routes every request and response frame it raises into SendFrame.
 * OnInitialize then gives that link, the device and SendFrame to an executer factory, which later
 * creates the services. The channel state follows the result of the data link's Activate call, and
 * changes of state send connect or disconnect internal reports ahead of any device frames.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.PCTEL.ApiDevices
{
	public class PctelScanChannel : EquipmentChannel
	{
		internal PctelScanChannel(PctelScanChannelDescriptor descriptor, PersistentSettingsBase settings, IPctelDevice device)
			: base(descriptor, settings)
		{
			Device = device;
			// The data link is created at construction so that OnInitialize can pass it to the
			// executer factory; its two frame handlers are attached here and detached again in
			// OnDispose.
			DataLink = device.CreateScanDataLink();
			DataLink.ResponseReceived += OnResponseReceived;
			ProbeSettings = new PctelStatusProbeSettings();
			DataLink.RequestReceived += OnRequestReceived;
		}

		protected override void OnInitialize()
		{
			// This must run before OnCreateService, which uses ExecuterFactory; the factory also
			// receives SendFrame, so frames it produces take the same thread-marshalled path as
			// frames from the data link.
			ExecuterFactory = Device.CreateExecuterFactory();
			ExecuterFactory.DataLink = DataLink;
			ExecuterFactory.Device = Device;
			ExecuterFactory.EquipmentMonitor = EquipmentMonitor;
			ExecuterFactory.SendFrame = SendFrame;
			ExecuterFactory.ChannelIdentity = Identity;
			base.OnInitialize();
		}

		protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
		{
			Tracer.Write(TraceCategory.General, TraceEventType.Verbose, "PCTEL SCAN OnActivate");
			// A failed Activate puts the channel in FatalError, a state for which
			// OnChannelStateChange sends no internal report.
			if (DataLink.Activate())
			{
				ChannelState = ChannelState.Activated;
				return;
			}
			ChannelState = ChannelState.FatalError;
		}

		protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
		{
			Tracer.Write(TraceCategory.General, TraceEventType.Verbose, "PCTEL SCAN OnDeactivate");
			DataLink.Deactivate();
			ChannelState = ChannelState.ReadyInactive;
		}

		protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
		{
			base.OnChannelStateChange(oldState, newState);
			// Re-entering the same state returns here, so no duplicate connect or disconnect
			// report is sent.
			if (oldState == newState)
			{
				return;
			}
			switch (newState)
			{
			case ChannelState.Activated:
				SendInternalReport(new Framework.InternalReports.DeviceConnectReport());
				Tracer.Write(TraceCategory.General, TraceEventType.Verbose, "PCTEL SCAN Connected and activated");
				// The device information frame is sent right after the connect report; if it is
				// null, SendFrame drops it.
				SendFrame(DataLink.DeviceInformation);
				return;
			case ChannelState.ReadyInactive:
				SendInternalReport(new Framework.InternalReports.DeviceDisconnectReport(Framework.InternalReports.DisconnectCause.UserRequest));
				Tracer.Write(TraceCategory.General, TraceEventType.Verbose, "PCTEL SCAN Deactivated");
				break;
			}
		}

		protected override void OnCreateService(IServiceFactory factory)
		{
			ExecuterFactory.CreateServices(factory);
		}

		protected override DataModel.Frame CreateInternalReportWithChannelHeader(Framework.InternalReports.InternalReport report)
		{
			return new PctelInternalReport(report);
		}

		protected void SendInternalReport(Framework.InternalReports.InternalReport report)
		{
			SendFrame(CreateInternalReportWithChannelHeader(report));
		}
		#region Dispose

		protected override void OnDispose(bool disposing)
		{
			Tracer.Write(TraceCategory.General, TraceEventType.Verbose, "PctelScanChannel.OnDispose");
			if (disposing)
			{
				Device = null;
				// The handlers are detached before the link is disposed, so no frame reaches the
				// channel while its members are being cleared.
				var dataLink = DataLink as IDisposable;
				if (dataLink != null)
				{
					DataLink.ResponseReceived -= OnResponseReceived;
					DataLink.RequestReceived -= OnRequestReceived;
					dataLink.Dispose();
				}
				DataLink = null;
				var disposeExecuter = ExecuterFactory as IDisposable;
				if (disposeExecuter != null)
				{
					disposeExecuter.Dispose();
				}
				ExecuterFactory = null;
			}
			base.OnDispose(disposing);
		}

		#endregion

		#region Private Methods

		private void SendFrame(Frame frame)
		{
			if (frame != null)
			{
				// A frame raised on another thread is re-posted through BeginInvoke, which calls
				// SendFrame again on the channel's own context, where Write is then called.
				if (InvokeRequired)
				{
					BeginInvoke(new Action<Frame>(SendFrame), frame);
				}
				else
				{
					Write(frame);
				}
			}
		}
		
		private void OnResponseReceived(object sender, FrameEventArgs args)
		{
			SendFrame(args.Frame);
		}

		private void OnRequestReceived(object sender, FrameEventArgs args)
		{
			SendFrame(args.Frame);
		}

		#endregion

		#region Private Properties

		private IScanDataLink DataLink { get; set; }

		private IPctelDevice Device { get; set; }

		private IExecuterFactory ExecuterFactory { get; set; }

		#endregion
	}

	#region PctelScanChannelDescriptor

	[Serializable]
	public class PctelScanChannelDescriptor : EquipmentChannelDescriptor
	{
		/// <summary>
		/// Fixes every descriptor to the Scan category and the PctelApiScan producer identity.
		/// </summary>
		internal PctelScanChannelDescriptor()
			: base(ChannelCategory.Scan, ProducerIdentity.PctelApiScan)
		{			
		}
	}

	#endregion
}
