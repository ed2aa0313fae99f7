/*
 * Runs one PTT end-call session. The shared PTT base subscribes to call-state reports, sends the
 * end-call request for this context and waits up to its command timeout for a response. A null
 * response is reported as a timeout, and the end-call failure response is handled here. Any other
 * response leaves the session waiting until a call-state report with a Drop event marks it done,
 * that drop showing the call has ended.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Services.Settings;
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
    /// Encapsulates a PTT End Call execution process.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Child session gets disposed of via the strongly typed context which must keep its original implementations to protect the external contracts.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Child session gets disposed of via the strongly typed context which must keep its original implementations to protect the external contracts.")]
    [CLSCompliant(false)]
    public partial class PttEndCallExecuterSession : PttBaseExecuterSession<PttEndCallSettings, SessionResult>
    {
        // It stood nowhere: written from its caller (the executer) and what it handles: the failure response to its
        // request, and the reports its OnLogMessage reads (their identities as 106 decodes them).
        internal PttEndCallExecuterSession(ISessionContext<PttEndCallSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId, MessageIdentity.WCDMAOnDevicePttEndCallResponseFailure, new List<MessageIdentity> { MessageIdentity.OnDevicePttCallStateReport })
        {
        }

        /// <summary>
        /// Handle the service specific failure message.
        /// </summary>
        /// <param name="nackMessage">The failure message.</param>
        protected override void HandleFailureMessage(Message nackMessage)
        {
            OnDevicePttEndCallResponseFailure message = nackMessage as OnDevicePttEndCallResponseFailure;
            // The device reason is used only when the response casts to the end-call failure type
            // and its reason is non-empty. A response of another type gives null here and falls
            // back to the generic end-call failure text.
            ErrorCause cause = new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.PttEndCallFailure, message != null && message.ReasonLength > 0 ? message.OptionalReason.asciiString.String : Resources.PttEndCallRequestFailed, nackMessage.IdentityValue);
            SessionContext.ReportErrorAndThrow(cause);
        }

        /// <summary>
        /// Create the service specific operation request.
        /// </summary>
        protected override BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings)
        {
            // Progress and trace carry the same starting text, and the request needs only the
            // context id because ending a call reads no settings.
            SessionContext.ReportProgress(new ProgressReport(Resources.PttEndCallStarting));
            Tracer.Write(TraceCategory.DeviceIntegration, TraceEventType.Verbose, Resources.PttEndCallStarting);
            return new PttEndCallRequest(ContextId);
        }

        /// <summary>
        /// Callback for asynchronous message notifications that are to be monitored.
        /// </summary>
        /// <param name="message">The notification of interest.</param>
        protected override void OnLogMessage(Message message)
        {
            OnDevicePttCallStateReport report = message as OnDevicePttCallStateReport;
            // Messages that are not call-state reports, or that fail to decode, are ignored and
            // the session keeps waiting.
            if (report != null)
            {
                if (!report.TryDecodeMessage())
                {
                    return;
                }

                // Reason and originator are optional fields, read only when their lengths are
                // positive, with an empty string traced otherwise.
                Tracer.Write(TraceCategory.DeviceIntegration, TraceEventType.Verbose, "[Executer] Detected CallState message, type: {0}, Call ID: {1}, Reason: {2}, Originator: {3}...",
                                                                                      report.EventId, report.CallId, report.ReasonLength > 0 ? report.OptionalReason.asciiString.String : string.Empty, report.OriginatorLength > 0 ? report.OptionalOriginator.asciiString.String : string.Empty);

                // Only Drop completes the session; Error and every other event are traced but
                // neither complete nor fail it here.
                if (report.EventId == PttCallEventType.Drop)
                {
                    SessionContext.Done();
                }
            }
        }
    }
}
