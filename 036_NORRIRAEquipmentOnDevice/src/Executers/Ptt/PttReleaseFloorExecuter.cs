/*
 * Implements the push-to-talk release floor service. The executer is registered only when the
 * channel descriptor offers operation (23, 21); it creates one session per Start call and disposes
 * it when Start ends. The session supplies its base with a release floor request for its context
 * and turns the request's failure response into an error. It also reads floor state reports: an
 * idle floor completes the session, a claimed floor is ignored and any other state fails it.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Decoder.Messages.OnDevicePtt;
using NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.OnDevice.Executers;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using System.Linq;
using NORRIRA.Equipment.OnDevice.Adb;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;

    [CLSCompliant(false)]
    public class PttReleaseFloorExecuterSession : PttBaseExecuterSession<PttReleaseFloorSettings, SessionResult>
    {
        // It stood nowhere: written from its caller (the executer) and what it handles: the failure response to its
        // request, and the reports its OnLogMessage reads (their identities as 106 decodes them).
        internal PttReleaseFloorExecuterSession(ISessionContext<PttReleaseFloorSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId, MessageIdentity.WCDMAOnDevicePttReleaseFloorResponseFailure, new List<MessageIdentity> { MessageIdentity.OnDevice_PttFloorStateReport })
        {
        }

        /// <summary>
        /// Uses the device's reason text only when the message is the expected failure type and
        /// carries a reason; otherwise it uses the generic release-floor-failed text. Either way,
        /// the identity of the received message goes into the error.
        /// </summary>
        protected override void HandleFailureMessage(Message nackMessage)
        {
            var message = nackMessage as OnDevicePttReleaseFloorResponseFailure;
            this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CommandPttGeneralFailure,
                message != null && message.ReasonLength > 0
                    ? message.OptionalReason.asciiString.String
                    : Resources.PttReleaseFloorRequestFailed, nackMessage.IdentityValue));
        }

        /// <summary>
        /// Reports and traces the start, then builds a request that carries only the context id.
        /// </summary>
        protected override BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings)
        {
            SessionContext.ReportProgress(new ProgressReport(Resources.PttReleaseFloorStarting));
            Tracer.Write(Resources.PttReleaseFloorStarting);

            return new PttReleaseFloorRequest(this.ContextId);
        }

        protected override void OnLogMessage(Message message)
        {
            // Messages that are not floor state reports, or that fail to decode, are ignored.
            var floorStateReport = message as OnDevicePttFloorStateReport;
            if (floorStateReport != null)
            {
                if (floorStateReport.TryDecodeMessage() == false)
                    return;

                // Traces the state, call id, reason and speaker, using an empty string for a
                // reason or speaker of length zero.
                Tracer.Write(OnDeviceUtility.pres(@"", 58831),
                             floorStateReport.FloorStateEvent, floorStateReport.CallId,
                             floorStateReport.ReasonLength > 0
                                 ? floorStateReport.OptionalReason.asciiString.String
                                 : string.Empty,
                             floorStateReport.SpeakerLength > 0
                                 ? floorStateReport.OptionalSpeaker.asciiString.String
                                 : string.Empty);

                switch (floorStateReport.FloorStateEvent)
                {
                    // An idle floor means the release took effect, so the session is marked done.
                    case PttFloorState.FloorIdle:
                    {
                        SessionContext.Done();
                        return;
                    }
                    // The floor is still claimed, so the session keeps waiting for a later report.
                    case PttFloorState.FloorClaimed:
                    {
                        return;
                    }
                    default:
                    {
                        // Any other state fails the session, using the report's reason when it has
                        // one and the generic failure text otherwise.
                        SessionContext.ReportProgress(new ProgressReport(Resources.PttReleaseFloorFailed));
                        this.SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CommandPttGeneralFailure,
                                                                    floorStateReport.ReasonLength > 0
                                                                        ? floorStateReport.OptionalReason.asciiString
                                                                              .String
                                                                        : Resources.PttReleaseFloorFailed));
                        return;
                    }
                }
            }
        }
    }


    [CLSCompliant(false)]
    public class PttReleaseFloorExecuter : BaseExecuter<PttReleaseFloorSettings, SessionResult>, IPttReleaseFloorExecuter
    {
        public override SessionResult Start(SessionContext<PttReleaseFloorSettings> sessionContext)
        {
            // The context id is chosen from the settings, and the using block disposes the session
            // whether Start returns or throws.
            using (var session = new PttReleaseFloorExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
            {
                return session.Start();
            }
        }

        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            // A channel whose descriptor is not a BaseOnDeviceChannelDescriptor registers nothing.
            var descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor == null)
                return;

            if (descriptor.HasOperation(23, 21))
            {
                // Only the contexts listed for operation (23, 21) become valid contexts. The
                // executer is registered with the factory, its service identity is added, and it
                // joins the list of disposables.
                var releaseFloorExecuter = new PttReleaseFloorExecuter(channel, descriptor.Contexts(23, 21).ToList(), mediator);
                factory.RegisterExecuter<IPttReleaseFloorExecuter>(releaseFloorExecuter);
                services.Add(ServiceIdentity.OnDevicePttReleaseFloor);
                executers.Add(releaseFloorExecuter);
            }
        }

        /// <summary>
        /// Protected, so instances come only from CreateIfSupported or derived classes; it writes a
        /// verbose executer trace.
        /// </summary>
        protected PttReleaseFloorExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Executer, NORRIRA.Core.Trace.TraceEventType.Verbose, OnDeviceUtility.pres(@"", 54970));
        }
    }
}
