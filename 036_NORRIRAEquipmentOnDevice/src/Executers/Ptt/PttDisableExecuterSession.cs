/*
 * Supplies the disable-specific parts of a PttBaseExecuterSession. These are the request, the
 * handling of the failure response whose identity goes to the base constructor with the report
 * identities, and the reading of service state reports. The session is marked done only when a
 * decoded state report carries TestStopped.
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
    public class PttDisableExecuterSession : PttBaseExecuterSession<PttDisableSettings, SessionResult>
    {
        // It stood nowhere: written from its caller (the executer) and what it handles: the failure response to its
        // request, and the reports its OnLogMessage reads (their identities as 106 decodes them).
        internal PttDisableExecuterSession(ISessionContext<PttDisableSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId, MessageIdentity.OnDevicePttDisablePttServiceResponseFailure, new List<MessageIdentity> { MessageIdentity.WCDMAOnDevicePttServiceStateReport })
        {
        }

        protected override BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings)
        {
            // Progress is reported before the request is built. The settings argument is not read,
            // so the request carries only the session's ContextId.
            SessionContext.ReportProgress(new ProgressReport(Resources.PttDisableStarting));
            return new PttDisableRequest(ContextId);
        }
        
        protected override void HandleFailureMessage(Message nackMessage)
        {
            // Unlike the enable session, this one reports Failed progress before reporting the
            // error cause.
            SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Failed.ShortDescription()));

            var message = nackMessage as OnDevicePttDisablePttServiceResponseFailure;
            // The device's reason text is used only when the response is the typed failure message
            // with a reason present. In that case the response's identity value is passed as well.
            if (message != null && message.OptionalReason != null)
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OdmPttDisableService, message.OptionalReason.asciiString.String, nackMessage.IdentityValue));
            }
            // This generic cause is the one reached when the response has no reason or is of
            // another type.
            SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OdmPttDisableService, Resources.PttDisableServiceFailureResponseReceived));
        }

        protected override void OnLogMessage(Message message)
        {
            var stateReport = message as OnDevicePttServiceStateReport;
            if (stateReport == null)
            {
                return;
            }
            // Reports that cannot be decoded are dropped without a trace, and EventId is read only
            // after a successful decode.
            if (!stateReport.TryDecodeMessage())
            {
                return;
            }
            Tracer.Write(TraceCategory.PttService, TraceEventType.Verbose, "Received PttDisableExecuterSession service state: EventID:'{0}'", stateReport.EventId);
            switch (stateReport.EventId)
            {
                // Only TestStopped completes the session; any other event is only traced.
                case PttServiceEventType.TestStopped:
                    SessionContext.Done();
                    break;
            }
        }
    }
}
