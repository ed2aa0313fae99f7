/*
 * Channel that connects a scan data link to the equipment framework. The constructor builds the
 * link from the equipment descriptor and subscribes to its response and request events; both
 * handlers pass each frame to SendFrame, which ends in the channel's Write. OnInitialize hands the
 * link, monitor, identity, SendFrame and descriptor to an executer factory. OnCreateService then
 * uses that factory to create services, so it needs OnInitialize to have run first. Activation
 * sets ChannelState from the result of DataLink.Activate, and the state-change hook sends a
 * connect or disconnect report.
 */
using System;
using NORRIRA.Core;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.Garterio.ApiWrapper;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Garterio.DataLinks;
using NORRIRA.Equipment.Garterio.Services;
using NORRIRA.Core.Trace;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.Garterio.Response;

namespace NORRIRA.Equipment.Garterio
{
	/// <summary>
	/// Equipment channel for handling scanner equipment
	/// </summary>
	class ScanChannel : EquipmentChannel
	{
		/// <summary>
		/// Create a new instance
		/// </summary>
		/// <param name="descriptor">The scan equipment channel descriptor.</param>
		/// <param name="settings">The equipment settings.</param>
		internal ScanChannel(ScanChannelDescriptor descriptor, EquipmentSettings settings, GarterioDescriptor equipmentDescriptor)
			: base(descriptor, settings)
		{
            // Kept so OnInitialize can pass the same descriptor on to the executer factory.
            EquipmentDescriptor = equipmentDescriptor;
			DataLink = new ScanDataLink(equipmentDescriptor);
            // Because the handlers are attached here, frames the link raises before activation are
            // also forwarded.
            DataLink.ResponseReceived += OnResponseReceived;
            DataLink.RequestReceived += OnRequestReceived;
		}

		protected override void OnInitialize()
		{
			// OnCreateService reads this field without a null check, so it depends on this method
			// having run first.
			ExecuterFactory = new ExecuterFactory();
			ExecuterFactory.DataLink = DataLink;
			ExecuterFactory.EquipmentMonitor = EquipmentMonitor;
			ExecuterFactory.ChannelIdentity = Identity;
			ExecuterFactory.SendFrame = SendFrame;
            ExecuterFactory.EquipmentDescriptor = EquipmentDescriptor;
			base.OnInitialize();
		}

		/// <summary>
		/// Activate the equipment channel.
		/// </summary>
		/// <param name="context">The activation context.</param>
		protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
		{
			Tracer.Write(TraceCategory.TECHNOLOGY, TraceEventType.Critical, Resource.ActivateInstance);
			// A failed activation raises no exception; it only moves the channel to Error.
			if (DataLink.Activate())
			{
				ChannelState = ChannelState.Connected;
			}
			else
			{
				ChannelState = ChannelState.Error;
			}	
		}

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.TECHNOLOGY, TraceEventType.Critical, Resource.DeactivateInstance);
            // The state becomes Disconnected after Deactivate, whatever the link reports, and that
            // triggers the disconnect report.
            DataLink.Deactivate();
            ChannelState = ChannelState.Disconnected;
        }

		protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
		{
			base.OnChannelStateChange(oldState, newState);
			// Reports go out only on a real change, and only for Connected and Disconnected. For
			// example, Connected to Error sends nothing, and setting Connected twice sends one
			// report.
			if (oldState != newState)
			{
				switch (newState)
				{
					case ChannelState.Connected:
                        Tracer.Write(TraceCategory.TECHNOLOGY, TraceEventType.Critical, Resource.ConnectTEOS);
						SendFrame(new DeviceConnectReport());
						break;
					case ChannelState.Disconnected:
						Tracer.Write(TraceCategory.TECHNOLOGY, TraceEventType.Critical, Resource.DisconnectTEOS);
						SendFrame(new DeviceDisconnectReport(DisconnectCause.Unspecified));
						break;
				}
			}
		}

		protected override void OnCreateService(Domain.ServiceModel.IServiceFactory factory)
		{
			ExecuterFactory.CreateServices(factory);
		}

		protected override void OnDispose(bool disposing)
		{
            Tracer.Write(TraceCategory.TECHNOLOGY, TraceEventType.Critical, Resource.ReleaseResources);
			if (disposing)
			{
				// The link is disposed only if it implements IDisposable, but DataLink is cleared
				// in either case.
				IDisposable dataLinkDisposable = DataLink as IDisposable;
				if (dataLinkDisposable != null)
				{
                    DataLink.ResponseReceived -= OnResponseReceived;
                    DataLink.RequestReceived -= OnRequestReceived;
					dataLinkDisposable.Dispose();
				}
				DataLink = null;

				if (ExecuterFactory != null)
				{
					IDisposable disposable = ExecuterFactory as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
                ExecuterFactory = null;
			}
			base.OnDispose(disposing);
		}

		/// <summary>
		/// Sends a frame
		/// </summary>
		/// <param name="frame">The frame to be sent.</param>
		private void SendFrame(Frame frame)
		{
            // Invoke calls SendFrame again with the same frame on the channel's thread. There
            // InvokeRequired is false, so Write runs exactly once.
            if (InvokeRequired == true)
            {
                Invoke((Action<Frame>)SendFrame, new object[] { frame });
                return;
            }
			Write(frame);
		}

        /// <summary>
        /// Handler for latest response from TEOS.
        /// </summary>
		private void OnResponseReceived(object sender, FrameEventArgs args)
		{
			// The frame is forwarded unchanged.
			SendFrame(args.Frame);
		}

        /// <summary>
        /// Handler for latest request sent to TEOS
        /// </summary>
		private void OnRequestReceived(object sender, FrameEventArgs args)
		{
            // forward the request too.
			SendFrame(args.Frame);
		}

		/// <summary>
		/// Gets and sets the scan data link
		/// </summary>
		private IScanDataLink DataLink
		{
			// This is null after disposal.
			get;
			set;
		}

		/// <summary>
		/// Gets and sets the execute factory.
		/// </summary>
		private IExecuterFactory ExecuterFactory
		{
			get;
			set;
		}

        /// <summary>
        /// Set once in the constructor.
        /// </summary>
        private GarterioDescriptor EquipmentDescriptor
        {
            get;
            set;
        }
	}
}
