/*
 * Relays position frames from a PCTEL device to the equipment channel. The constructor asks the
 * device for a position data link and subscribes to its PositionReceived event, and each received
 * frame is written through the channel's Write. Activation and deactivation are forwarded to the
 * link and set ChannelState from the outcome. Disposal detaches the handler, disposes the link and
 * drops both references.
 */
namespace NORRIRA.Equipment.PCTEL.ApiDevices
{
    using System;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
    using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Configuration;
    using NORRIRA.ServiceModel.SettingsModel;
    using NORRIRA.ServiceModel;

    public class PctelPositionChannel : Framework.EquipmentChannel
    {
        internal PctelPositionChannel(PctelPositionChannelDescriptor descriptor, PersistentSettingsBase settings, IPctelDevice device)
            : base(descriptor, settings)
        {
            Device = device;
            DataLink = Device.CreatePositionDataLink();
            DataLink.PositionReceived += OnPositionReceived;
        }

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.LGL, TraceEventType.Verbose, GetType().FullName + ".OnActivate");
            // Activate's boolean result decides the state: false puts the channel in Error rather
            // than Active.
            if (DataLink.Activate())
            {
                this.ChannelState = ChannelState.Active;
            }
            else
            {
                this.ChannelState = ChannelState.Error;
            }
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.LGL, TraceEventType.Verbose, GetType().FullName + ".OnDeactivate");
            DataLink.Deactivate();
            // The state becomes Inactive whatever Deactivate does, because its result is not
            // checked.
            this.ChannelState = ChannelState.Inactive;
        }

        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.LGL, TraceEventType.Verbose, GetType().FullName + ".OnDispose");
            if (disposing)
            {
                Device = null;
                var disposableDataLink = DataLink as IDisposable;
                // Unsubscribing and disposing happen only when the link implements IDisposable,
                // but DataLink is set to null either way.
                if (disposableDataLink != null)
                {
                    DataLink.PositionReceived -= OnPositionReceived;
                    disposableDataLink.Dispose();
                }

                DataLink = null;
            }

            base.OnDispose(disposing);
        }

        private void SendFrame(Frame frame)
        {
            // Null frames are dropped. When InvokeRequired is true, the same method is re-posted
            // through BeginInvoke, so Write is reached only from the call where it is false.
            if (frame != null)
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(new Action<Frame>(SendFrame), frame);
                }
                else
                {
                    this.Write(frame);
                }
            }
        }

        private void OnPositionReceived(object sender, FrameEventArgs args)
        {
            SendFrame(args.Frame);
        }

        private IPositionDataLink DataLink { get; set; }
        private IPctelDevice Device { get; set; }
    }
}
