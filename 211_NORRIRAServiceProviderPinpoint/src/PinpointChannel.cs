/*
 * Register-category channel that holds PinpointSettings and owns a PinpointAddition. The
 * addition's callback forwards frames to the channel only while IsActive, and InternalWrite
 * marshals each write through the Synchronizer when InvokeRequired before handing it to the base
 * Write. Activation and deactivation only set ChannelState.
 */
using System;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.DataModel;

namespace NORRIRA.ServiceProvider.Pinpoint
{
    internal class PinpointChannel : ServiceProviderChannel
    {
        public PinpointChannel(global::NORRIRA.Domain.ServiceModel.ServiceProviderChannelDescriptor channelDescriptor)
            : base(channelDescriptor, new Settings.PinpointSettings())
        {
        }

        protected override void OnCreateAddition()
        {
            base.OnCreateAddition();

            // Frames arriving while the channel is inactive are dropped without notice.
            Action<Frame> writeCallback = (frame) =>
            {
                if (!this.IsActive)
                    return;
                else
                    this.InternalWrite(frame);
            };
            // Ownership guard: if AddAddition throws, the local still points to the addition and
            // the finally block disposes it. After a successful add the local is reset, so the
            // channel keeps the addition and the finally block skips disposal.
            var pinpointAddition = default(PinpointAddition);
            try
            {
                pinpointAddition = new PinpointAddition(writeCallback);
                this.AddAddition(pinpointAddition);

                pinpointAddition = default(PinpointAddition);
            }
            finally
            {
                if (pinpointAddition != null)
                {
                    pinpointAddition.Dispose();
                }
            }
        }

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // Only the state changes; the settings in context are not read.
            this.ChannelState = ChannelState.Available;
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            this.ChannelState = ChannelState.Deactivating;
        }

        /// <summary>
        /// Takes object so it can be passed as the delegate to FastAsyncInvoke and re-entered on
        /// the synchronizer's side, where InvokeRequired is then false.
        /// </summary>
        protected void InternalWrite(object frame)
        {
            if (this.InvokeRequired)
            {
                this.Synchronizer.FastAsyncInvoke(this.InternalWrite, frame);
            }
            else
            {
                // The as cast turns a non-Frame argument into null.
                this.Write(frame as Frame);
            }
        }
    }
}
