/*
 * Supplies the start-call parts of a PttBaseExecuterSession. These are a PttMakeCallRequest for
 * the number in the settings, the handling of the make-call failure response whose identity goes
 * to the base constructor, and the reading of call state reports. A decoded report with
 * CallInProgress marks the session done. The three failure events report progress and then an
 * error cause carrying the device's reason.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.OnDevicePtt;
using NORRIRA.DataModel;
using NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    [CLSCompliant(false)]
    public class PttStartCallExecuterSession : PttBaseExecuterSession<PttStartCallSettings, SessionResult>
    {
        // It stood nowhere: written from its caller (the executer) and what it handles: the failure response to its
        // request, and the reports its OnLogMessage reads (their identities as 106 decodes them).
        internal PttStartCallExecuterSession(ISessionContext<PttStartCallSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId, MessageIdentity.PttMakeCallResponseFailure, new List<MessageIdentity> { MessageIdentity.OnDevicePttCallStateReport })
        {
        }

        protected override BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings)
        {
            // The cast throws InvalidCastException if the settings are not PttStartCallSettings.
            var psSettings = (PttStartCallSettings)settings;
            SessionContext.ReportProgress(new ProgressReport(Resources.PttStartCallStarting));

            const string m2mPhoneNumberFormat = "sip:{0}@smscen.carrier.example";

            Tracer.Write(m2mPhoneNumberFormat, psSettings.PhoneNumber.Content);

            // The request carries the phone number content as given, in a one-element list, with
            // the session's ContextId.
            return new PttMakeCallRequest(ContextId, new List<string> { psSettings.PhoneNumber.Content });
        }
        
        protected override void HandleFailureMessage(Message nackMessage)
        {
            var message = nackMessage as OnDevicePttMakeCallResponseFailure;
            // Reason text is used only when the response is the typed failure with a ReasonLength
            // above zero. For example, ReasonLength 0 yields Resources.PttStartCallRequestFailed.
            // The response identity value is passed in both cases.
            SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OdmPttStartCallService, message != null && message.ReasonLength > 0 ? message.OptionalReason.asciiString.String : Resources.PttStartCallRequestFailed, nackMessage.IdentityValue));
        }

        protected override void OnLogMessage(Message message)
        {
            var stateReport = message as OnDevicePttCallStateReport;
            if (stateReport == null)
            {
                return;
            }
            if (!stateReport.TryDecodeMessage())
            {
                return;
            }
            // The optional reason and originator are read only when their lengths are above zero;
            // otherwise they are logged as empty strings.
            Tracer.Write("Received PttStartCallExecuterSession service state: eventId:'{0}' CallId:'{1}' Reason'{2}' Originator'{3}'", stateReport.EventId, stateReport.CallId, stateReport.ReasonLength > 0 ? stateReport.OptionalReason.asciiString.String : string.Empty, stateReport.OriginatorLength > 0 ? stateReport.OptionalOriginator.asciiString.String : string.Empty);
            switch (stateReport.EventId)
            {
                // Reaching CallInProgress is enough to complete the session, so it does not wait
                // for the call to end.
                case PttCallEventType.CallInProgress:
                    SessionContext.Done();
                    break;
                // The three failure events share one path: progress first, then
                // SafeReportErrorAndThrow with the report's reason text. Events not listed are
                // only traced.
                case PttCallEventType.FailedMsg:
                case PttCallEventType.FailedReason:
                case PttCallEventType.CallFailed:
                    SessionContext.ReportProgress(new ProgressReport(Resources.PttStartCallFailed));
                    SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OdmPttStartCallService, stateReport.OptionalReason.asciiString.String));
                    break;
            }
        }
    }
}
