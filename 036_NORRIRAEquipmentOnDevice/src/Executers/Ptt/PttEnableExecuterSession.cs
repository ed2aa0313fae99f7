/*
 * Supplies the enable-specific parts of a PttBaseExecuterSession. These are a PttEnableRequest for
 * the session's context, the handling of the enable failure response whose identity goes to the
 * base constructor, and the reading of service state reports. The session is marked done when a
 * decoded report carries TestStarted.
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
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    [CLSCompliant(false)]
    public class PttEnableExecuterSession : PttBaseExecuterSession<PttEnableSettings, SessionResult>
    {
        // It stood nowhere: written from its caller (the executer) and what it handles: the failure response to its
        // request, and the reports its OnLogMessage reads (their identities as 106 decodes them).
        internal PttEnableExecuterSession(ISessionContext<PttEnableSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId, MessageIdentity.OnDevicePttEnablePttServiceResponseFailure, new List<MessageIdentity> { MessageIdentity.WCDMAOnDevicePttServiceStateReport })
        {
        }

        protected override BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings)
        {
            // Progress is reported first. The settings argument is not read, so the request
            // carries only ContextId.
            SessionContext.ReportProgress(new ProgressReport(Resources.PttEnableStarting));
            return new PttEnableRequest(ContextId);
        }
        
        protected override void HandleFailureMessage(Message nackMessage)
        {
            // Unlike the disable session, no Failed progress is reported here. The reason text is
            // used only for the typed failure message with a reason present, together with the
            // response's identity value.
            var message = nackMessage as OnDevicePttEnablePttServiceResponseFailure;
            if (message != null && message.OptionalReason != null)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OdmPttEnableService, message.OptionalReason.asciiString.String, nackMessage.IdentityValue));
            }
            // This generic cause is the one reached when the response has no reason or is of
            // another type.
            SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OdmPttEnableService, Resources.PttEnableServiceFailureResponseReceived));
        }

        protected override void OnLogMessage(Message message)
        {
            var stateReport = message as OnDevicePttServiceStateReport;
            // The loop runs at most once, because every path either returns or reaches the break
            // after the switch. It therefore works as a null check.
            while (stateReport != null)
            {
                // Reports that cannot be decoded are dropped, and EventId is read only after a
                // successful decode.
                if (!stateReport.TryDecodeMessage())
                {
                    return;
                }
                Tracer.Write(TraceCategory.PttService, TraceEventType.Verbose, "Received PttEnableExecuterSession service state: EventID:'{0}'", stateReport.EventId);
                switch (stateReport.EventId)
                {
                    // Only TestStarted completes the session; other events are only traced.
                    case PttServiceEventType.TestStarted:
                        SessionContext.Done();
                        break;
                }
                break;
            }
        }
    }
}
