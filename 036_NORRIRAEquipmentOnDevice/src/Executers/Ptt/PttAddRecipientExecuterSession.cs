/*
 * Runs one PTT add-recipient session. The shared PTT base subscribes to call-state and
 * group-call-state reports, sends the add-recipients request built here, and treats a null
 * response as a timeout and the add-recipients failure response as an error handled here. Any
 * other response leaves the session waiting, and the report handlers below decide the outcome. A
 * group-call-state entry for the target with an Abort event completes the session and Normal keeps
 * it waiting. Error or any other event, or a call-state Error or Drop, fails it.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using System;
    using NORRIRA.Services.Settings;
    using System.Collections.Generic;
    using System.Linq;
    using Properties;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDevicePtt;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.OnDevice.Messages;
    using NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Encapsulates a PTT Add Recipient execution process.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Child session gets disposed of via the strongly typed context which must keep its original implementations to protect the external contracts.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Child session gets disposed of via the strongly typed context which must keep its original implementations to protect the external contracts.")]
    [CLSCompliant(false)]
    public partial class PttAddRecipientExecuterSession : PttBaseExecuterSession<PttAddRecipientSettings, SessionResult>
    {
        // It stood nowhere: written from its caller (the executer) and what it handles: the failure response to its
        // request, and the reports its OnLogMessage reads (their identities as 106 decodes them).
        internal PttAddRecipientExecuterSession(ISessionContext<PttAddRecipientSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId, MessageIdentity.OnDevicePttAddRecipientsResponseFailure, new List<MessageIdentity> { MessageIdentity.OnDevicePttCallStateReport, MessageIdentity.PttGroupCallStateReport })
        {
        }

        /// <summary>
        /// Target number taken from the settings when the request is built; the group-state handler
        /// matches member addresses against it by substring.
        /// </summary>
        string recipient;

        /// <summary>
        /// Create the service specific operation request.
        /// </summary>
        protected override BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings)
        {
            // The base passes SessionContext.Settings, so this cast matches the session's own
            // settings type; any other settings set would throw InvalidCastException.
            PttAddRecipientSettings addRecipSettings = (PttAddRecipientSettings)settings;

            SessionContext.ReportProgress(new ProgressReport(Resources.PttAddRecipientStarting));
            recipient = addRecipSettings.PhoneNumber.Content;
            Tracer.Write(TraceCategory.DeviceIntegration, TraceEventType.Verbose, "[Executer] Starting Ptt Add Recipient, target: {0}...", recipient);
            // The request takes a list of recipients, but this session always sends exactly one
            // entry, the target read above.
            return new PttAddRecipientsRequest(ContextId, new List<string>() { recipient });
        }

        /// <summary>
        /// Handle the service specific failure message.
        /// </summary>
        /// <param name="nackMessage">The failure message.</param>
        protected override void HandleFailureMessage(Message nackMessage)
        {
            OnDevicePttAddRecipientsResponseFailure message = nackMessage as OnDevicePttAddRecipientsResponseFailure;
            // The device's reason text is used only when the response is of the expected failure
            // type and carries a non-empty reason. Otherwise, including when the cast yields null,
            // the generic request-failed text is used, and the raw identity value goes with it.
            ErrorCause cause = new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.PttAddRecipientFailure, message != null && message.ReasonLength > 0 ? message.OptionalReason.asciiString.String : Resources.PttAddRecipientRequestFailed, nackMessage.IdentityValue);
            SessionContext.ReportErrorAndThrow(cause);
        }

        /// <summary>
        /// Callback for asynchronous message notifications that are to be monitored.
        /// </summary>
        /// <param name="message">The notification of interest.</param>
        protected override void OnLogMessage(Message message)
        {
            // Messages with any other identity fall through the switch and are ignored.
            switch (message.Identity)
            {
                case MessageIdentities.OnDevicePttGroupCallStateReport:
                    OnGroupStateMessage(message);
                    break;
                case MessageIdentities.OnDevicePttCallStateReport:
                    OnCallStateMessage(message);
                    break;
            }
        }

        private void OnGroupStateMessage(Message message)
        {
            OnDevicePttGroupCallStateReport report = message as OnDevicePttGroupCallStateReport;
            // Reports of another type, or reports that fail to decode, are dropped without
            // affecting the session.
            if (report == null || !report.TryDecodeMessage())
            {
                return;
            }

            Tracer.Write(TraceCategory.DeviceIntegration, TraceEventType.Verbose, "[Executer] Detected GroupState message, Member count = {0}...", report.MemberCount);

            // [FB3399] This appears to always contain the self MDN in the first list member.
            foreach (OnDevicePttGroupCallStateReport.ListOfGroupMembersElement member in
                report.ListOfGroupMembers.Where(member => member.AddressLength > 0 && member.OptionalAddress.asciiString.String.Contains(recipient)))
            {
                // Only the first member whose address contains the target is examined, because the
                // loop breaks after it; for example, a target of 1234 matches an address of
                // +991234. Members with an empty address are filtered out before their text is
                // read.
                switch (member.EventId)
                {
                    // Abort for the target member counts as success and marks the session done.
                    case PttGroupCallEventType.Abort:
                        // Should be a very rare line of code...anyway this is our desired result
                        SessionContext.Done();
                        break;
                    // Normal leaves the session waiting for a later report.
                    case PttGroupCallEventType.Normal:
                        break;
                    case PttGroupCallEventType.Error:
                    // Error and any unlisted event value fail the session, with the event name as
                    // the cause text.
                    default:
                        SessionContext.ReportProgress(new ProgressReport(Resources.PttAddRecipientFailed));
                        SafeReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.PttAddRecipientFailure, member.EventId.ToString()));
                        break;
                }

                break;
            }
        }

        private void OnCallStateMessage(Message message)
        {
            OnDevicePttCallStateReport report = message as OnDevicePttCallStateReport;
            if (report == null || !report.TryDecodeMessage())
            {
                return;
            }

            Tracer.Write(TraceCategory.DeviceIntegration, TraceEventType.Verbose, "[Executer] Detected CallState message, type: {0}, Call ID: {1}, Reason: {2}, Originator: {3}...",
                                                                                  report.EventId, report.CallId, report.ReasonLength > 0 ? report.OptionalReason.asciiString.String : string.Empty, report.OriginatorLength > 0 ? report.OptionalOriginator.asciiString.String : string.Empty);

            // Only Error and Drop end the session here; all other call events are traced and
            // otherwise ignored.
            if (report.EventId == PttCallEventType.Error || report.EventId == PttCallEventType.Drop)
            {
                SessionContext.ReportProgress(new ProgressReport(Resources.PttAddRecipientFailed));
                // The cause text prefers the device's reason when its length is above one. Failing
                // that, a Drop gives the call-dropped text and an Error gives the generic failure
                // text.
                SafeReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.PttAddRecipientFailure, report.ReasonLength > 1 ? report.OptionalReason.asciiString.String : report.EventId == PttCallEventType.Drop ? Resources.CallDropped : Resources.PttAddRecipientFailed));
            }
        }
    }
}
