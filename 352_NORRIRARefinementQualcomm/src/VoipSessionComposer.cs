/*
 * Tracks one VoIP call from Qualcomm IMS SIP session messages by mapping each event id to a start,
 * an error or an end of the session. The inherited nullable ActiveSession holds the state. OnStart
 * sets it and creates a start record only when the start cause differs from the current one.
 * OnError and OnEnd create their record only while a session is active and then clear it. Cancel
 * events become call setup errors whose identity depends on the direction of the active session.
 */
namespace NORRIRA.Refinement.Qualcomm {
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Composer class for the <see cref="VoipSession"/> information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.QualcommImsSipSession)]
    public sealed class VoipSessionComposer : NORRIRA.Refinement.Shared.VoipSessionComposer {
        /// <summary>
        /// Maps the call direction to its setup failure identity; a start cause missing from this
        /// table falls back to the generic CallSetupFailure in GetCallSetupErrorCauseIdentity.
        /// </summary>
        private static readonly Dictionary<VoipStartCause, ErrorCauseIdentity> CallSetupErrorCauseLookup = new Dictionary<VoipStartCause, ErrorCauseIdentity> {
            { VoipStartCause.MoCall,  ErrorCauseIdentity.CallSetupFailureMo },
            { VoipStartCause.MtCall, ErrorCauseIdentity.CallSetupFailureMt },
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipSessionComposer"/> class.
        /// </summary>
        public VoipSessionComposer() {
        }

        /// <summary>
        /// Returns a combination of tasks this composer class have to execute to compose this information element.
        /// </summary>
        /// <returns>A combination of tasks this composer class have to execute to compose this information element.</returns>
        protected override IComposerTask OnActivate() {
            // Combines the receive task for IMS SIP session messages with the inherited base task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommImsSipSession>(msg => msg.IsMessage(MessageIdentity.QualcommImsSipSession), this.OnQualcommImsSipSession),
                base.BaseComposerTask);
        }

        /// <summary>
        /// Creates an instance of the <see cref="VoipSessionComposer"/> class.
        /// </summary>
        /// <returns>An instance of the <see cref="VoipSessionComposer"/> class.</returns>
        protected override IComposer OnCreateDefault() {
            return new VoipSessionComposer();
        }

        private void OnQualcommImsSipSession(QualcommImsSipSession msg) {
            switch(msg.EventMessageId) {

                // end session
                case ImsEventMessageId.Cancel:
                case ImsEventMessageId.ReceivingCancel:
                    // The identity is read from ActiveSession before OnError clears it; with no
                    // active session OnError drops the cause, so a Cancel outside a call creates
                    // nothing.
                    this.OnError(msg.UtcTime, new ErrorCause(VoipSessionComposer.GetCallSetupErrorCauseIdentity(this.ActiveSession), NORRIRA.Refinement.Qualcomm.uv5a02.mkxu33(@"“", 125)));
                    break;

                // mt session
                case ImsEventMessageId.ReceivingInvite:
                case ImsEventMessageId.ReceivingAck:
                case ImsEventMessageId.ReceivingPrack:
                    // Invite, Ack and Prack in either direction all map to one start cause, so a
                    // full handshake still yields a single start record.
                    this.OnStart(msg.UtcTime, VoipStartCause.MtCall);
                    break;

                // mo session
                case ImsEventMessageId.SendingInvite:
                case ImsEventMessageId.SendingAck:
                case ImsEventMessageId.SendingPrack:
                    this.OnStart(msg.UtcTime, VoipStartCause.MoCall);
                    break;

                // end  mt and mo session
                case ImsEventMessageId.LocalBye:
                case ImsEventMessageId.RemoteBye:
                case ImsEventMessageId.SendingBye:
                case ImsEventMessageId.ReceivingBye:
                    // Any of the four Bye variants ends the call with a regular stop, whichever
                    // side sent it.
                    this.OnEnd(msg.UtcTime);
                    break;

                // not handled event messages
                case ImsEventMessageId.Background:
                case ImsEventMessageId.BackgroundVideo:
                case ImsEventMessageId.BackgroundInformational:
                case ImsEventMessageId.BackgroundMessage:
                case ImsEventMessageId.BackgroundOther:
                case ImsEventMessageId.SendingProvisionalResponse:
                case ImsEventMessageId.ReceivingProvisionalResponse:
                case ImsEventMessageId.SendingInformational:
                case ImsEventMessageId.ReceivingInformational:
                case ImsEventMessageId.ReceivingOptions:
                case ImsEventMessageId.SendingUpdate:
                case ImsEventMessageId.ReceivingUpdate:
                case ImsEventMessageId.SendingMessage:
                case ImsEventMessageId.ReceivingMessage:
                case ImsEventMessageId.Other:
                default:
                    // The listed events and any unknown id leave the session state and the records
                    // unchanged.
                    break;
            }
        }

        private void OnStart(UtcTime utcTime, VoipStartCause startCause) {
            // For example, ReceivingInvite followed by ReceivingAck sends MtCall twice; the second
            // call returns here. A different cause, such as MoCall while MtCall is active, passes
            // this check and creates another start record.
            if(this.ActiveSession == startCause)
                return;

            this.ActiveSession = startCause;
            // ActiveSession.Value cannot be null here because it was assigned on the line before.
            this.CreateVoipStart(utcTime, new VoipStartInformation(this.ActiveSession.Value, VoipUsedClient.Qualcomm));
        }

        private void OnError(UtcTime utcTime, ErrorCause cause) {
            if(!this.ActiveSession.HasValue)
                return;

            this.CreateVoipError(utcTime, cause);
            
            // Clearing the session after the error record makes a later Bye a no-op, and the next
            // Invite starts a new session.
            this.ActiveSession = null;
        }

        private void OnEnd(UtcTime utcTime) {
            if(!this.ActiveSession.HasValue)
                return;
            this.CreateVoipEnd(utcTime, VoipEndCause.RegularStop);

            this.ActiveSession = null;
        }

        private static ErrorCauseIdentity GetCallSetupErrorCauseIdentity(VoipStartCause? startCause) {
            ErrorCauseIdentity result;
            // For example, null gives CallSetupFailure, MoCall gives CallSetupFailureMo and MtCall
            // gives CallSetupFailureMt.
            return startCause.HasValue && CallSetupErrorCauseLookup.TryGetValue(startCause.Value, out result) ? result : ErrorCauseIdentity.CallSetupFailure;
        }
    }
}
