/*
 * Implements the push-to-talk request floor service. The executer is registered only when the
 * channel descriptor offers operation (23, 20); each Start runs one session and disposes it. The
 * session gives its base a request floor request for its context and raises
 * CommandPttRequestFloorFailed errors for a failure response or a bad floor state. It completes
 * when a floor state report says the floor is claimed and keeps waiting while the floor is idle,
 * which is the reverse of the release floor session.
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
using NORRIRA.Equipment.OnDevice.Adb;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;

    [CLSCompliant(false)]
    public class PttRequestFloorExecuterSession : PttBaseExecuterSession<PttRequestFloorSettings, SessionResult>
    {
        // It stood nowhere: written from its caller (the executer) and what it handles: the failure response to its
        // request, and the reports its OnLogMessage reads (their identities as 106 decodes them).
        internal PttRequestFloorExecuterSession(ISessionContext<PttRequestFloorSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId, MessageIdentity.OnDevice_PttRequestFloorResponseFailure, new List<MessageIdentity> { MessageIdentity.OnDevice_PttFloorStateReport })
        {
        }

        /// <summary>
        /// Errors from this request use CommandPttRequestFloorFailed. The device's reason text is
        /// used only when the message has the expected failure type and a non-empty reason;
        /// otherwise the generic request-failed text is used.
        /// </summary>
        protected override void HandleFailureMessage(Message nackMessage)
        {
            var message = nackMessage as OnDevicePttRequestFloorResponseFailure;
            this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CommandPttRequestFloorFailed,
                message != null && message.ReasonLength > 0
                    ? message.OptionalReason.asciiString.String
                    : Resources.PttRequestFloorRequestFailed, nackMessage.IdentityValue));
        }

        /// <summary>
        /// Reports and traces the start, then builds a request that carries only the context id.
        /// </summary>
        protected override BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings)
        {
            SessionContext.ReportProgress(new ProgressReport(Resources.PttRequestFloorStarting));
            Tracer.Write(Resources.PttRequestFloorStarting);

            return new PttRequestFloorRequest(this.ContextId);
        }

        protected override void OnLogMessage(Message message)
        {
            // Messages that are not floor state reports, or that fail to decode, are ignored.
            var floorStateReport = message as OnDevicePttFloorStateReport;
            if (floorStateReport != null)
            {
                if (floorStateReport.TryDecodeMessage() == false)
                    return;

                // Traces the state, call id, reason and speaker, with an empty string for a reason
                // or speaker of length zero.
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
                    // A claimed floor means the request was granted, so the session is marked
                    // done.
                    case PttFloorState.FloorClaimed:
                    {
                        SessionContext.Done();
                        return;
                    }
                    // An idle floor is not a final answer to the request, so the session keeps
                    // waiting for a later report.
                    case PttFloorState.FloorIdle:
                    {
                        // Ignore
                        return;
                    }
                    default:
                    {
                        // Any other state fails the session, using the report's reason when
                        // present and the generic failure text otherwise.
                        SessionContext.ReportProgress(new ProgressReport(Resources.PttRequestFloorFailed));
                        SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CommandPttRequestFloorFailed,
                                                                    floorStateReport.ReasonLength > 0
                                                                        ? floorStateReport.OptionalReason.asciiString.String
                                                                            : Resources.PttRequestFloorFailed));
                        return;
                    }
                }
            }
        }
    }

    [CLSCompliant(false)]
    public class PttRequestFloorExecuter : BaseExecuter<PttRequestFloorSettings, SessionResult>, IPttRequestFloorExecuter
    {
        public override SessionResult Start(SessionContext<PttRequestFloorSettings> sessionContext)
        {
            // The context id comes from the settings, and the session is disposed whether Start
            // returns or throws.
            using (var session = new PttRequestFloorExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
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

            if (descriptor.HasOperation(23, 20))
            {
                // Only the contexts listed for operation (23, 20) become valid contexts. The
                // executer is registered with the factory, its service identity is added, and it
                // joins the list of disposables.
                var requestFloorExecuter = new PttRequestFloorExecuter(channel, descriptor.Contexts(23, 20).ToList(), mediator);
                factory.RegisterExecuter<IPttRequestFloorExecuter>(requestFloorExecuter);
                services.Add(ServiceIdentity.OnDevicePttRequestFloor);
                executers.Add(requestFloorExecuter);
            }
        }

        /// <summary>
        /// Protected, so instances come only from CreateIfSupported or derived classes; it writes a
        /// verbose executer trace.
        /// </summary>
        protected PttRequestFloorExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.Executer, TraceEventType.Verbose, OnDeviceUtility.pres(@"", 9794));
        }
    }
}
