/*
 * Runs a VoIP hang-up as an on-device executer session. Start calls HangUp, which reports
 * progress, writes a hang-up report frame to the channel, then sends a hang-up request carrying
 * the session's context id and checks the decoded reply. A matching hang-up response leads to a
 * wait of up to five seconds for a call-close session event, which WaitForVoipCallEndReceived
 * inspects to either mark the session context done or report an error. The error branches report a
 * finished or aborted progress step before calling ReportErrorAndThrow.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests;
    using NORRIRA.Equipment.OnDevice.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.SettingsModel;

    internal class VoipHangUpExecuterSession
        : BaseExecuterSession<HangUpSettingsParameters, SessionResult>
    {
        internal VoipHangUpExecuterSession(SessionContext<HangUpSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            // The trace tags the session with its identity and context id so its entries can be
            // matched with the disposing trace in OnDispose.
            Tracer.Write("OP: HangUp " + this.SessionContext.SessionIdentity + " ContextId: " + this.ContextId + "VOIP");
        }

        internal override SessionResult Start()
        {
            try
            {
                this.HangUp();
            }
            catch (Exception ex)
            {
                Tracer.Write(Core.Trace.TraceEventType.Error, "Error while start hangup session: {0}.", new object[] { ex.Message });
                // The exception is traced and rethrown unchanged, so Start returns its empty
                // SessionResult only when HangUp completes without throwing.
                throw;
            }

            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write("OS: HangUp " + this.SessionContext.SessionIdentity + " [DISPOSING] "  + " ContextId: " + this.ContextId + "VOIP");
            }

            base.OnDispose(disposing);
        }

        private void HangUp()
        {
            SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.LoggingRunning)));

            // The hang-up report frame is written to the channel before the request is sent and
            // its reply awaited.
            Channel.WriteFrame(new HangUpReport());

            var response = this.SendAndReceive(this.CreateRequest()) as DecodedMessage;
            // A null value covers both a missing reply and a reply that is not a DecodedMessage,
            // since the result comes from an as cast.
            if (response == null || !response.TryDecodeMessage())
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.LoggingFinished)));
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HangupResponseStatusError, Resources.InvalidResponse));
            }
            else if (response.IsMessage(OnDeviceMessage.RspVoipCallHangUp))
            {
                var events = new List<MessageIdentity>();
                events.Add(OnDeviceMessage.EvSesVoipCallClose);

                // The close-event list, the handler and a five-second limit go to WaitAndAnalyze;
                // a false result is reported as a hang-up timeout.
                if (!this.WaitAndAnalyze(events, this.WaitForVoipCallEndReceived, TimeSpan.FromSeconds(5)))
                {
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.LoggingFinished)));
                    SessionContext.ReportErrorAndThrow(
                        new ErrorCause(ErrorCauseIdentity.HangupResponseStatusError, Resources.HangupTimeout));
                }
            }
            else
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.LoggingFinished)));
                // Any other decoded reply is reported as a failure together with its
                // IdentityValue.
                SessionContext.ReportErrorAndThrow(
                    new ErrorCause(ErrorCauseIdentity.HangupResponseStatusError, Resources.FailureResponse, response.IdentityValue));
            }
        }

        /// <summary>
        /// Acts on three session events: call complete, call failed and call release. Any other
        /// event falls through every branch and leaves the session untouched.
        /// </summary>
        private void WaitForVoipCallEndReceived(NORRIRA.DataModel.Message message)
        {
            var sessionEventReport = message as OnDeviceSessionEventReport;
            // A message that is not a session event report, or that fails to decode, is only
            // traced and does not end the session.
            if (sessionEventReport == null || !sessionEventReport.TryDecodeMessage())
            {
                Tracer.Write(Core.Trace.TraceEventType.Error, "Can't decode message.");
            }
            else if (sessionEventReport.SessionEvent == SessionEvent.VoipCallComplete)
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.CosmosObjectCreateInProgress)));
                // Progress is reported before Done marks the session context as finished.
                SessionContext.Done();
            }
            else if (sessionEventReport.SessionEvent == SessionEvent.VoipCallFailed)
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.LoggingFinished)));
                SessionContext.ReportErrorAndThrow(
                    new ErrorCause(ErrorCauseIdentity.HangupResponseStatusError, Resources.HangupUnexpected));
            }
            else if (sessionEventReport.SessionEvent == SessionEvent.VoipCallRelease)
            {
                // A release reports aborted progress, unlike the other errors, and passes the
                // numeric event cause along with the error.
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.LoggingAborted)));
                SessionContext.ReportErrorAndThrow(
                    new ErrorCause(ErrorCauseIdentity.HangupResponseStatusError, Resources.HangupTimeout, (int)sessionEventReport.Cause));
            }
        }

        private VoipCallHangUpRequest CreateRequest()
        {
            // The request carries this session's ContextId.
            return new VoipCallHangUpRequest(ContextId);
        }
    }
}
