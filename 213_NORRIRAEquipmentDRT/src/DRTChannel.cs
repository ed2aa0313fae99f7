namespace NORRIRA.Equipment.DRT
{
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.DRT.Message;
    using NORRIRA.Equipment.DRT.Services;
    using NORRIRA.Equipment.DRT.Settings;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using System;
    using System.Threading;

    /// <summary>
    /// Serves as a base class of all <see cref="DRTChannel"/> 
    /// implementation that represent a DRT hardware unit r channel.
    /// </summary>
    public abstract class DRTChannel : EquipmentChannel
    {
        #region Nested Types

        /// <summary>
        /// Represents a delegate that allow reports to be sent across different target thread.
        /// </summary>
        /// <param name="message">An instance of <see cref="InternalReport"/> that contains the message to send.</param>
        private delegate void SendInternalReportHandler(InternalReport message);
        #endregion Nested Types

        #region Fields

        /// <summary>
        /// Represents the event used to notify unrecoverable error occurs in the "session".
        /// </summary>
        private UnrecoverableErrorEventHandler unrecoverableErrorEventHandler;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="DRTChannel"/> and 
        /// configures appropriate parameters based on the input parameters.
        /// </summary>
        /// <param name="information">Channel informaiton.</param>
        /// <param name="taskManager">The taskManager.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="errorHandler">The errorHandler.</param>
        protected DRTChannel(
            EquipmentChannelDescriptor information,
            IDRTTaskManager taskManager,
            PersistentSettingsBase settings,
            UnrecoverableErrorEventHandler errorHandler)
            : base(information, settings)
        {
            this.UnrecoverableErrorEventHandler = errorHandler;

            if (taskManager != null)
            {
                this.TaskManager = taskManager;
            }
            else
            {
                this.ChannelState = ChannelState.Failed;
            }

            // Everytime we spawn a channel, it should always use the probe 
            // settings from the equipment level.
            this.ProbeSettings = new DrtStatusProbeSettings();
        }

        #endregion Constructors

        #region Private Members

        /// <summary>
        /// Gets the <see cref="UnrecoverableErrorEventHandler"/>.
        /// </summary>
        private UnrecoverableErrorEventHandler UnrecoverableErrorEventHandler
        {
            get
            {
                return this.unrecoverableErrorEventHandler;
            }

            set
            {
                this.unrecoverableErrorEventHandler = value;
            }
        }

        /// <summary>
        /// Event to notify controller/client of an unrecoverable error.
        /// </summary>
        private event UnrecoverableErrorEventHandler UnrecoverableErrorOccured
        {
            add
            {
                UnrecoverableErrorEventHandler handler = this.unrecoverableErrorEventHandler;
                UnrecoverableErrorEventHandler original = null;
                UnrecoverableErrorEventHandler duplicate = null;

                do
                {
                    original = handler;
                    duplicate = (UnrecoverableErrorEventHandler)Delegate.Combine(original, value);
                }
                while ((handler = Interlocked.CompareExchange(ref this.unrecoverableErrorEventHandler, duplicate, original)) != original);
            }

            remove
            {
                UnrecoverableErrorEventHandler handler = this.unrecoverableErrorEventHandler;
                UnrecoverableErrorEventHandler original = null;
                UnrecoverableErrorEventHandler duplicate = null;

                do
                {
                    original = handler;
                    duplicate = (UnrecoverableErrorEventHandler)Delegate.Remove(original, value);
                }
                while ((handler = Interlocked.CompareExchange(ref this.unrecoverableErrorEventHandler, duplicate, original)) != original);
            }
        }
        #endregion Private Members

        #region Internal

        /// <summary>
        /// Gets or sets the value of <see cref="TaskManager"/>.
        /// </summary>
        internal IDRTTaskManager TaskManager { get; private set; }

        /// <summary>
        /// Sends internal report.
        /// </summary>
        /// <param name="message">Message to send.</param>
        internal void SendInternalReport(InternalReport message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SendInternalReportHandler(this.SendInternalReport), new object[] { message });
            }
            else
            {
                this.Write(new DrtInternalMessage(message));
            }
        }

        /// <summary>
        /// Sends the message.
        /// </summary>
        /// <param name="message">The message to transmit.</param>
        internal void SendMessage(MessageBase message)
        {
            if (this.InvokeRequired)
            {                
                this.Invoke(new Action<Message.Message>(this.SendMessage), new object[] { message });
            }
            else
            {
                if (!message.UpdateScanHeader())
                {
                    message.UpdateScanHeader(this.CurrentProtocol);
                }

                this.Write(message);
            }
        }

        /// <summary>
        /// Event to notify controller/client of an unrecoverable error.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Event arguments.</param>
        internal void OnUnrecoverableError(object sender, EventArgs e)
        {
            if (this.UnrecoverableErrorEventHandler != null)
            {
                this.UnrecoverableErrorEventHandler(sender, e);
            }

            this.ChannelState = ChannelState.Failed;
        }

        #endregion Internal

        #region Protected

        /// <summary>
        /// Gets or sets the current protocol of the <see cref="DRTChannel"/>.
        /// </summary>
        protected API.Adapter.Protocol CurrentProtocol { get; set; }

        /// <summary>
        /// Activate the current object.
        /// </summary>
        /// <param name="context">The argument to activate this object.</param>
        protected abstract override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context);

        /// <summary>
        /// Deactivate the current object.
        /// </summary>
        /// <param name="context">The argument to deactivate this object.</param>
        protected abstract override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context);

        /// <summary>
        /// Implementation for channel dispose.
        /// </summary>
        /// <param name="disposing">A boolean flag indicting whether to dispose managed objects.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.TaskManager = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Gets called when state of the current object changes.
        /// </summary>
        /// <param name="oldState">The old state before the state changes.</param>
        /// <param name="newState">The new state after the state changes.</param>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            base.OnChannelStateChange(oldState, newState);
            if (newState == ChannelState.Started)
            {
                this.SendInternalReport(new DeviceConnectReport());
            }
            else if (newState == ChannelState.Stopped)
            {
                this.SendInternalReport(new DeviceDisconnectReport(DisconnectCause.Unspecified));
            }
        }

        /// <summary>
        /// Create a <see cref="DrtInternalMessage"/> instance 
        /// used to store the given <see cref="InternalReport"/> object.
        /// </summary>
        /// <param name="report">The internal report to wrap.</param>
        /// <returns>An instance of <see cref="DrtInternalMessage"/>.</returns>
        /// <seealso cref="InternalReport"/>
        /// <seealso cref="DrtInternalMessage"/>
        protected override Frame CreateInternalReportWithChannelHeader(InternalReport report)
        {
            return new DrtInternalMessage(report);
        }
        #endregion Protected
    }
}
