/*
 * Follows one VoIP session at a time and emits start, end and error events through inherited
 * create methods. The shared state is the inherited nullable ActiveSession. An incoming or
 * outgoing MTSI setup status sets it, but only when no session is open. A VoIP error, a setup or
 * termination-cause information element, or a SIP BYE response clears it. A separate field records
 * the client read from the settings of a VoipDial service start and resets it at a VoipHangUp
 * start. Every start event copies this field, so the dial service start has to arrive before the
 * setup status for the client to appear in the event.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;

    [ComposerDependency(MessageIdentity.SIP_ByeResponseMessage)]
    [ComposerDependency(InformationElementIdentity.ServingChannelTerminationCauseInformation)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.ServingChannelSetupCauseInformation)]
    [ComposerDependency(ServiceIdentity.VoipDial)]
    [ComposerDependency(MessageIdentity.VOIP_ErrorMessage)]
    [ComposerDependency(ServiceIdentity.VoipHangUp)]
    [ComposerDependency(MessageIdentity.MTSI_StatusMessage)]
    public class VoipSessionComposer : global::NORRIRA.Refinement.Shared.VoipSessionComposer
    {
        /// <summary>
        /// Holds the enum's zero value until the first VoipDial start. It keeps its value across
        /// sessions until a VoipHangUp start resets it.
        /// </summary>
        private VoipUsedClient usedVoipClient;

        protected override IComposerTask OnActivate()
        {
            var t = new IComposerTask[] {
                ComposerTaskBuilder.Receive<MtsiSessionSetupFailure>(
                    ie => ie.IsInformationElement(InformationElementIdentity.ServingChannelSetupCauseInformation),
                    OnMtsiSessionSetupFailure),
                ComposerTaskBuilder.Receive<MtsiSessionCompletionFailure>(
                    ie => ie.IsInformationElement(InformationElementIdentity.ServingChannelTerminationCauseInformation),
                    OnMtsiSessionCompletionFailure),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(),
                    OnServiceInformation),
                ComposerTaskBuilder.Receive<VoipErrorMessage>(
                    msg => msg.IsMessage(MessageIdentity.VOIP_ErrorMessage),
                    OnVoipErrorMessage),
                ComposerTaskBuilder.Receive<SipByeResponseMessage>(
                    msg => msg.IsMessage(MessageIdentity.SIP_ByeResponseMessage),
                    OnSipByeResponse),
                ComposerTaskBuilder.Receive<MtsiStatusMessage>(
                    msg => msg.IsMessage(MessageIdentity.MTSI_StatusMessage),
                    OnMtsiStatusMessage),
                this.BaseComposerTask 
            };

            return ComposerTaskBuilder.Choice(t);
        }

        protected override IComposer OnCreateDefault()
        {
            return new VoipSessionComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            var action = si.Action;
            
            // Only Start actions are used, so a stop of the dial service leaves the recorded
            // client unchanged.
            if (action != ServiceAction.Start)
            {
                return;
            }

            this.OnServiceStart(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            switch (si.Identity)
            {
                case ServiceIdentity.VoipDial:
                    // Reads the client from this dial's settings and replaces any earlier value.
                    this.usedVoipClient = GetUsedVoipClient(si);
                    break;
                case ServiceIdentity.VoipHangUp:
                    // Sets the client to Undefined, so later sessions report no client until the
                    // next dial start.
                    this.usedVoipClient = VoipUsedClient.Undefined;
                    break;
            }
        }

        private void OnVoipErrorMessage(VoipErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateVoipError(msg.UtcTime, msg.Error);
                // The error is emitted and the session cleared even when no session is open,
                // unlike the failure information elements below.
                this.ActiveSession = null;
            }
        }

        private void OnMtsiStatusMessage(MtsiStatusMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var status = msg.Status;

            // Any status other than the two setup statuses is ignored.
            switch (status)
            {
                case MtsiStatus.SessionSetupIncoming:
                    this.OnMtsiSessionSetupIncoming(msg.UtcTime);
                    break;
                case MtsiStatus.SessionSetupOutgoing:
                    this.OnMtsiSessionSetupOutgoing(msg.UtcTime);
                    break;
            }
        }

        private void OnMtsiSessionSetupIncoming(UtcTime utcTime)
        {
            var activeSession = this.ActiveSession;
            // A second setup status is ignored while a session is open, so each session gets one
            // start event and the first direction wins.
            if (activeSession != null)
            {
                return;
            }

            this.ActiveSession = VoipStartCause.IncomingCall;
            // Value reads the cause assigned just above, and the start event carries the client
            // recorded at that moment.
            this.CreateVoipStart(utcTime, new VoipStartInformation(this.ActiveSession.Value, this.usedVoipClient));
        }

        private void OnMtsiSessionSetupOutgoing(UtcTime utcTime)
        {
            var activeSession = this.ActiveSession;
            // Same single-session guard as the incoming path.
            if (activeSession != null)
            {
                return;
            }

            this.ActiveSession = VoipStartCause.OutgoingCall;
            this.CreateVoipStart(utcTime, new VoipStartInformation(this.ActiveSession.Value, this.usedVoipClient));
        }

        private void OnMtsiSessionSetupFailure(MtsiSessionSetupFailure ie)
        {
            var activeSession = this.ActiveSession;
            // A setup failure reported with no session open emits nothing.
            if (activeSession == null)
            {
                return;
            }

            // The detail text is the information element's ToString output.
            this.CreateVoipError(ie.UtcTime, new ErrorCause(ErrorCauseIdentity.SessionSetupFailure, ie.ToString()));
            this.ActiveSession = null;
        }

        private void OnMtsiSessionCompletionFailure(MtsiSessionCompletionFailure ie)
        {
            var activeSession = this.ActiveSession;
            // A termination cause reported with no session open emits nothing.
            if (activeSession == null)
            {
                return;
            }

            this.CreateVoipError(ie.UtcTime, new ErrorCause(ErrorCauseIdentity.SessionSetupFailure, ie.ToString()));
            this.ActiveSession = null;
        }

        private void OnSipByeResponse(SipByeResponseMessage msg)
        {
            // The session check comes before decoding, so a BYE response outside a session is
            // never decoded.
            if (this.ActiveSession == null)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            var endCause = VoipEndCause.Undefined;

            // Maps direction and call type to an end cause. For example, an outgoing call with a
            // downlink response gives OutgoingCallRemoteEnd, and the same call with an uplink
            // response gives OutgoingCallLocalEnd. Any other direction keeps Undefined, but the
            // end event is still emitted and the session cleared.
            if (msg.Direction == MessageDirection.Downlink)
            {
                if (this.ActiveSession.Value == VoipStartCause.OutgoingCall)
                {
                    endCause = VoipEndCause.OutgoingCallRemoteEnd;
                }
                else if (this.ActiveSession.Value == VoipStartCause.IncomingCall)
                {
                    endCause = VoipEndCause.IncomingCallLocalEnd;
                }
            }
            else if (msg.Direction == MessageDirection.Uplink)
            {
                if (this.ActiveSession.Value == VoipStartCause.OutgoingCall)
                {
                    endCause = VoipEndCause.OutgoingCallLocalEnd;
                }
                else if (this.ActiveSession.Value == VoipStartCause.IncomingCall)
                {
                    endCause = VoipEndCause.IncomingCallRemoteEnd;
                }
            }

            this.CreateVoipEnd(msg.UtcTime, endCause);
            this.ActiveSession = null;
        }

        private static VoipUsedClient GetUsedVoipClient(ServiceInformation si)
        {
            var usedVoipClient = VoipUsedClient.Undefined;

            // The "client" setting is read only when "Product" is null.
            var usedClient = si.GetSetting("Product") ?? si.GetSetting("client");
            if (usedClient == null)
            {
                return usedVoipClient;
            }

            // Matching ignores case, so "pvas" gives Pvas, and any unrecognised name returns
            // Undefined.
            switch (usedClient.ToString().ToUpperInvariant())
            {
                case "TEWS":
                    usedVoipClient = VoipUsedClient.Tews;
                    break;
                case "PVAS":
                    usedVoipClient = VoipUsedClient.Pvas;
                    break;
            }

            return usedVoipClient;
        }
    }
}
