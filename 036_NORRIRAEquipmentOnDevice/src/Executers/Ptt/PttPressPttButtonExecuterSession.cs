using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Decoder.Messages.OnDevicePtt;
using NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;

    /// <summary>
    /// The session of the PTT press button service: it holds the device's PTT button (the hold PTT button operation)
    /// and is done when the device reports the button held. It stood nowhere: written from its caller
    /// (PttPressPttButtonExecuter) beside the other PTT sessions, with the request and identities its operation has.
    /// </summary>
    [CLSCompliant(false)]
    public class PttPressPttButtonExecuterSession : PttBaseExecuterSession<PttPressPttButtonSettings, SessionResult>
    {
        internal PttPressPttButtonExecuterSession(ISessionContext<PttPressPttButtonSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId, MessageIdentity.OnDevicePttHoldPttButtonResponseFailure, new List<MessageIdentity> { MessageIdentity.PttHoldPttButtonEvent })
        {
        }

        protected override BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings)
        {
            Tracer.Write(TraceCategory.PttService, TraceEventType.Verbose, Resources.PttPressPttButtonExecuterBasicInit);
            return new PttHoldPttButtonRequest(ContextId);
        }

        protected override void HandleFailureMessage(Message nackMessage)
        {
            var message = nackMessage as OnDevicePttHoldPttButtonResponseFailure;
            SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PttPressPttButtonFailure,
                message != null && message.ReasonLength > 0 ? message.OptionalReason.asciiString.String : Resources.SendCommandFailed,
                nackMessage.IdentityValue));
        }

        protected override void OnLogMessage(Message message)
        {
            if (message.IsMessage(MessageIdentity.PttHoldPttButtonEvent))
            {
                SessionContext.Done();
            }
        }
    }
}
