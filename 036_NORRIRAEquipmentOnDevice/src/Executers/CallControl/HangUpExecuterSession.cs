/*
 * Hangs up the device's current call and waits for the reported call state to reach Idle. Start
 * subscribes to the equipment monitor's call-state event and reads the current state, doing
 * nothing when it is Idle or Unknown. Otherwise HangUp writes a hang-up report frame, then ends
 * the call either with an ADB key code or with a request to the on-device service. The event
 * handler reports HungUp and calls SessionContext.Done once the state is Idle, while Start waits
 * on SessionContext.Wait for up to the hang-up timeout. The handler is removed in a finally block,
 * so it is detached whether Start returns normally or an error is thrown.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.OnDevice.Configuration;
    using NORRIRA.Equipment.OnDevice.DataLinks;
    using NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests;
    using NORRIRA.Equipment.OnDevice.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.ServiceModel;

    internal class HangUpExecuterSession : BaseExecuterSession<HangUpSettingsParameters, SessionResult>
    {
        #region Fields

        /// <summary>
        /// Set to five seconds in the constructor, this bounds only the wait for Idle after the
        /// hang-up has been sent.
        /// </summary>
        private readonly TimeSpan hangUpTimeout;

        /// <summary>
        /// Set to ten seconds in the constructor, this bounds only the wait for the on-device
        /// service's reply; the key-code path never uses it.
        /// </summary>
        private TimeSpan commandTimeout;

        #endregion

        #region Constructors

        internal HangUpExecuterSession(ISessionContext<HangUpSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            hangUpTimeout = TimeSpan.FromSeconds(5);
            CommandTimeout = TimeSpan.FromSeconds(10);

            Tracer.Write(Resources.HangUpExecuterSessionCreated, SessionContext.SessionIdentity, ContextId);
        }

        #endregion

        #region Properties

        internal TimeSpan CommandTimeout
        {
            get
            {
                return commandTimeout;
            }

            set
            {
                commandTimeout = value;
            }
        }

        #endregion

        #region Methods

        internal override SessionResult Start()
        {
            try
            {
                // Subscribing before reading the state means a change to Idle right after the
                // hang-up is sent still reaches the handler.
                Channel.EquipmentMonitor.CcStateChanged += EquipmentMonitorCcStateChanged;

                CallState currentCallState = Channel.EquipmentMonitor.CcState;

                // Idle and Unknown count as nothing to hang up, so no frame is sent, nothing is
                // awaited and an empty result is returned.
                if (currentCallState == CallState.Idle || currentCallState == CallState.Unknown)
                {
                    Tracer.Write(Resources.HangUpSkipped, currentCallState);
                }
                else
                {
                    HangUp(currentCallState);

                    // The wait starts only after HangUp returns, so on the service path the
                    // service reply (up to ten seconds) and the wait for Idle (up to five seconds)
                    // run one after the other.
                    if (!SessionContext.Wait(hangUpTimeout))
                    {
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Failed)));
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Timeout, Resources.HangupTimeout));
                    }
                }
            }
            finally
            {
                Channel.EquipmentMonitor.CcStateChanged -= EquipmentMonitorCcStateChanged;
            }

            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(Resources.HangupExecuterSessionDisposed, SessionContext.SessionIdentity, ContextId);
            }

            base.OnDispose(disposing);
        }

        private void HangUp(CallState currentCallState)
        {
            // This check comes before any frame is written, so a cancelled or failed session sends
            // nothing to the device.
            SessionContext.ThrowIfCancelledOrFailed();

            SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.HangingUp)));
            // The report frame is written before the choice of hang-up path, so both paths are
            // preceded by it.
            Channel.WriteFrame(new HangUpReport());

            // The key-code path is used only for an ADB link that lists the hang-up action; any
            // other link, or none, falls back to the service request.
            IAdbDataLink dataLink = Channel.DataLink as IAdbDataLink;

            if (dataLink != null && dataLink.HasAction(AdbAction.HangUp))
            {
                HangupUsingKeyCode(currentCallState, dataLink);
            }
            else
            {
                HangupUsingOnDeviceService();
            }
        }

        /// <summary>
        /// Only a Dialing call is ended by a key code here; Busy and every other state are reported
        /// as failures.
        /// </summary>
        private void HangupUsingKeyCode(CallState currentCallState, IAdbDataLink adbDataLink)
        {
            switch (currentCallState)
            {
                case CallState.Dialing:
                    // A true result only means the key code was sent; the session completes later,
                    // when the Idle event arrives.
                    if (adbDataLink.InputKeyCode(AdbAction.HangUp))
                    {
                        break;
                    }

                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Failed)));
                    SessionContext.ReportErrorAndThrow(
                        new ErrorCause(
                            ErrorCauseIdentity.Internal,
                            Resources.FailedToSendKeycode));
                    break;
                case CallState.Busy:
                    // There's no key event keycode for Busy tone in Android so we don't have anything to send here as of 5.1.1.
                    Tracer.Write(TraceEventType.Verbose, Resources.HangupUsingKeyCodeFailedDetail, currentCallState);
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Failed)));
                    SessionContext.ReportErrorAndThrow(
                        new ErrorCause(
                            ErrorCauseIdentity.OperationNotSupported,
                            Resources.HangupDoesNotSupportBusyToneOnThisDevice));
                    break;
                // Any state other than Dialing or Busy reaches this branch, and the state value is
                // placed in both the trace and the error text.
                default:
                    Tracer.Write(TraceEventType.Error, Resources.InvalidCallStateHangup, currentCallState);
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Failed)));
                    SessionContext.ReportErrorAndThrow(
                        new ErrorCause(
                            ErrorCauseIdentity.OperationNotSupported,
                            string.Format(CultureInfo.InvariantCulture, Resources.InvalidCallStateForHangup, currentCallState)));
                    break;
            }
        }

        private void HangupUsingOnDeviceService()
        {
            // A null response and a failure-response message are reported as separate errors; any
            // other response is accepted, and completion still depends on the Idle event.
            var response = SendCommandReceiveResponse(CreateHangupRequest(), CommandTimeout);

            if (response == null)
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Failed)));
                SessionContext.ReportErrorAndThrow(
                    new ErrorCause(
                        ErrorCauseIdentity.OnDeviceServiceOperationFailure,
                        Resources.InvalidResponse));
            }

            if (response.IsMessage(MessageIdentity.OnDeviceFailureResponse))
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Failed)));
                SessionContext.ReportErrorAndThrow(
                    new ErrorCause(
                        ErrorCauseIdentity.OnDeviceServiceOperationFailure,
                        Resources.FailureResponse));
            }
        }

        /// <summary>
        /// This handler runs on every call-state change, but states other than Idle are only
        /// traced.
        /// </summary>
        private void EquipmentMonitorCcStateChanged(object sender, EventArgs e)
        {
            Tracer.Write(Resources.HangupEventCallstateChanged, Channel.EquipmentMonitor.CcState);

            if (Channel.EquipmentMonitor.CcState != CallState.Idle)
            {
                return;
            }

            Tracer.Write(Resources.HangupEventCallstateIdle);

            SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.HungUp)));
            SessionContext.Done();
        }

        private HangUpRequest CreateHangupRequest()
        {
            // The request carries this session's context id and an empty string.
            return new HangUpRequest(ContextId, string.Empty);
        }

        #endregion
    }
}
