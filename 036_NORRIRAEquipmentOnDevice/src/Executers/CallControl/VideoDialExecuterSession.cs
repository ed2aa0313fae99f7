namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDeviceCallControl;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using CallType = NORRIRA.Equipment.OnDevice.CallType;

    /// <summary>
    /// Represents a <see cref="VideoDialExecuter"/> invocation.
    /// </summary>
    internal class VideoDialExecuterSession : BaseExecuterSession<VideoDialSettings, SessionResult>
    {
        bool dialling;
        TimeSpan commandTimeout;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VideoDialExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="channel">The mobile interface.</param>
        /// <param name="contextId">Context ID for this agent.</param>
        internal VideoDialExecuterSession(NORRIRA.ServiceModel.ISessionContext<VideoDialSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(TraceCategory.Command, TraceEventType.Verbose, "Start of {0}(contextId={1}).", this.SessionContext.SessionIdentity, this.ContextId);

            // The dial response can come up to 10 seconds after the cc-state has been idle,
            // (Time in CC-state idle should be almost zero.)
            this.CommandTimeout = TimeSpan.FromSeconds(10d);
        }

        /// <summary>
        /// Invokes a VideoDial operation on the equipment. 
        /// </summary>
        /// <param name="hangUpExecuter">
        /// Service for terminating a call. 
        /// Used for compensation if the session fails after a successful dial has been executed.
        /// </param>
        /// <returns>Execution result.</returns>
        internal SessionResult Start(IHangUpExecuter hangUpExecuter)
        {
            try
            {
                // We need to react when the state go to "Idle".
                this.Channel.EquipmentMonitor.CcStateChanged += this.EquipmentMonitorCcStateChanged;

                this.Dial();

                // Wait for a result code or timeout do the installation.
                this.SessionContext.Wait();
            }
            catch (Exception)
            {
                if (this.dialling)
                {
                    Tracer.Write(TraceCategory.Command, TraceEventType.Verbose, "VideoDialExecuter CANCEL attemted, hangup...");
                    this.OnCancel(hangUpExecuter);
                }

                throw;
            }
            finally
            {
                this.Channel.EquipmentMonitor.CcStateChanged -= this.EquipmentMonitorCcStateChanged;
            }

            return new SessionResult();
        }

        /// <summary>
        /// Invokes a VideoDial operation on the equipment. 
        /// </summary>
        /// <returns>Execution result.</returns>
        internal override SessionResult Start()
        {
            return this.Start(null);
        }

        /// <summary>
        /// Gets or sets the value of CommandTimeout.
        /// </summary>
        internal TimeSpan CommandTimeout
        {
            get
            {
                return this.commandTimeout;
            }

            set
            {
                this.commandTimeout = value;
            }
        }

        /// <summary>
        /// Dispose of managed resources.
        /// </summary>
        /// <param name="disposing">Indicates if managed and unmanaged resources is to be disposed. </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Command, TraceEventType.Verbose, "End of {0}(contextId={1}).", this.SessionContext.SessionIdentity, this.ContextId);
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Dial the given subscriber number.
        /// </summary>
        private void Dial()
        {
            // Check status before start to dial...
            this.SessionContext.ThrowIfCancelledOrFailed();
            
            this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Dialling.ShortDescription()));

            // So that Log can recognize the phone number as called party.
            this.Channel.WriteFrame(new NORRIRA.Equipment.Framework.InternalReports.DialAttemptReport(this.SessionContext.Settings.PhoneNumber.Content));

            Message responseMessage = this.SendCommandReceiveResponse(this.CreateRequest(), this.CommandTimeout);

            if (responseMessage == null)
            {
                this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.NoResponseReceived.ShortDescription()));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidMessageReceived, Properties.Resources.InvalidResponse));
            }
            else if (responseMessage.IsMessage(MessageIdentity.OnDevice_CallControl_DialResponseFailure))
            {
                this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Failed.ShortDescription()));

                this.SessionContext.ReportErrorAndThrow(
                    new ErrorCause(
                        ErrorCauseIdentity,
                        string.Format(CultureInfo.InvariantCulture, "{0}: {1}", Properties.Resources.FailureResponse, ((OnDeviceCcDialResponseFailure)responseMessage).ErrorCause),
                        responseMessage.IdentityValue));
            }

            // operation accepted, but not performed yet.
            this.dialling = true;

            OnDeviceCcDialResponseSuccess dialResponse = (OnDeviceCcDialResponseSuccess)responseMessage;
            
            Tracer.Write(
                TraceCategory.Command,
                TraceEventType.Verbose,
                "VideoDial success, optional call identity is {0}",
                dialResponse != null && dialResponse.OptionalCallIdentity != null ? dialResponse.OptionalCallIdentity.asciiString.String : "none");
        }
        
        private static ErrorCauseIdentity ErrorCauseIdentity
        {
            get { return ErrorCauseIdentity.InternalError; }
        }

        /// <summary>
        /// React on state change in the transformer.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void EquipmentMonitorCcStateChanged(object sender, EventArgs e)
        {
            CallState ccState = this.Channel.EquipmentMonitor.CcState;

            switch (ccState)
            {
                case CallState.Idle:
                    Tracer.Write(TraceCategory.Command, TraceEventType.Verbose, "The call is idle");

                    // The call is done OK...
                    this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Connected.ShortDescription()));
                    this.SessionContext.Done();
                    return;

                case CallState.Dialling:
                    Tracer.Write(TraceCategory.Command, TraceEventType.Verbose, string.Format(CultureInfo.InvariantCulture, "CallState changed to {0}", this.Channel.EquipmentMonitor.CcState));
                    this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.NoResponseReceived.ShortDescription()));
                    break;

                default:
                    return;
            }

            this.SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity, ServiceProgress.NoResponseReceived.ShortDescription()));
        }

        /// <summary>
        /// Create the request message.
        /// </summary>
        /// <returns>DialRequest message.</returns>
        private DialRequest CreateRequest()
        {
            string number = this.SessionContext.Settings.PhoneNumber.Content;

            DialRequest dialRequest = new DialRequest(
                    this.ContextId,
                    number,
                    CallType.Video,
                    Client.Second,
                    NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceVideoCodec.None,
                    NORRIRA.Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.None,
                    0);

            return dialRequest;
        }

        /// <summary>
        /// Cancel the service execution.
        /// </summary>
        /// <param name="hangUpExecuter">Service executer for hanging up if needed.</param>
        private void OnCancel(IServiceExecuter<NORRIRA.Services.SettingsModel.HangUpSettingsParameters, SessionResult> hangUpExecuter)
        {
            ServiceExecuterHelper.TryCompensate<VideoDialSettings, NORRIRA.Services.SettingsModel.HangUpSettingsParameters, SessionResult>(this.SessionContext, hangUpExecuter, TimeSpan.FromSeconds(5d));
        }
    }
}
