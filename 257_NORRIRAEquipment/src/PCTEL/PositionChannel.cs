/*
 * Carries a scanner's GPS output as a channel of its own. It owns no connection and reaches the
 * device only through its linked ScanChannel, which must be set before activation or deactivation.
 * Activation opens the scan channel's data link and then, on a worker task, asks for continuous
 * GPS information. The state becomes Active or Error from the response. Deactivation turns GPS off
 * the same way, closes the data link and returns to Uninitialized. Changes to Active or Idle are
 * reported as device connect or disconnect internal reports.
 */
namespace NORRIRA.Equipment.PCTEL
{
    using System.Threading.Tasks;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Request;
    using NORRIRA.Equipment.PCTEL.Application.Response.Status;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using Message = NORRIRA.Equipment.PCTEL.Application.Message;

    /// <summary>
    /// PositionChannel class.
    /// </summary>
    public class PositionChannel : ServiceProviderChannel
    {
        /// <summary>
        /// Set by Pctel.OnCreateChannel once both channels exist, and cleared on disposal.
        /// </summary>
        private ScanChannel scanChannel;

        internal PositionChannel(ServiceProviderChannelDescriptor positionChannelDescriptor, PersistentSettingsBase settings) : base(positionChannelDescriptor, settings)
        {
        }

        internal ScanChannel ScanChannel
        {
            get
            {
                return scanChannel;
            }
            set
            {
                scanChannel = value;
            }
        }

        /// <summary>
        /// Passes the message unchanged to this channel's output through the base Write.
        /// </summary>
        internal void HandlePositionMessage(Message message)
        {
            Write(message);
        }

        /// <summary>
        /// User Interface delegate for interprocess communication
        /// </summary>
        /// <param name="message">Internal report</param>
        internal void SendInternalReport(InternalReport message)
        {
            // On the wrong thread, the call re-enters this method through Invoke with the same
            // report and returns. The marshalled call then finds InvokeRequired false and writes.
            if (InvokeRequired)
            {
                Invoke(new SendInternalReportHandler(SendInternalReport), new object[] { message });
                return;
            }

            // Wraps the framework report in a PctelInternalReport before writing it.
            Write(new PctelInternalReport(message));
        }

        /// <summary>
        /// Performs user-defined tasks associated with freeing, releasing, or  resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The link to the scan channel is dropped only on explicit disposal, not on the
                // finalizer path.
                ScanChannel = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Activate position channel.
        /// </summary>
        /// <param name="context">Session context</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // If the data link cannot be opened, the channel goes straight to Error and no GPS
            // request is sent.
            if (ScanChannel.OpenDataLinkLayer())
            {
                // OnActivate returns before the scanner answers. The final Active or Error state
                // is set later by SendGpsInformationRequest.
                Task.Factory.StartNew(() => SendGpsInformationRequest(true));
                return;
            }

            ChannelState = ChannelState.Error;
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // Deactivation is just as asynchronous. The state reaches Uninitialized only after the
            // disable request has been answered.
            Task.Factory.StartNew(() => SendGpsInformationRequest(false));
        }

        /// <summary>
        /// Sends internal report depending of state
        /// </summary>
        /// <param name="oldState">Old channel state</param>
        /// <param name="newState">New channel state</param>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            // The base handling runs before any report is sent.
            base.OnChannelStateChange(oldState, newState);

            switch (newState)
            {
                // Only Active and Idle send a report. Uninitialized, which deactivation sets, and
                // Error send none.
                case ChannelState.Active:
                    SendInternalReport(new DeviceConnectReport());
                    break;
                case ChannelState.Idle:
                    SendInternalReport(new DeviceDisconnectReport(DisconnectCause.UserRequest));
                    break;
            }
        }

        private delegate void SendInternalReportHandler(InternalReport message);

        private void SendGpsInformationRequest(bool enable)
        {
            // Blocks the worker task until the scan channel returns the response.
            var response = ScanChannel.SendRequestAndWait(new GpsInformationRequest(GpsMode.Continuous, enable));
            if (enable)
            {
                // Only when enabling does the response decide the state.
                ChannelState = response.Succeeded() ? ChannelState.Active : ChannelState.Error;
            }
            else
            {
                // When disabling, the response is not checked. The link is closed and the state is
                // reset whatever the scanner answered.
                ScanChannel.CloseDataLinkLayer();
                ChannelState = ChannelState.Uninitialized;
            }
        }
    }
}
