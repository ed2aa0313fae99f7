/*
 * Measures how long incoming IP traffic is interrupted by a handover. SIP messages from the
 * producer identity given at construction stand in for IP packets, and handover, redirection and
 * measurement elements mark that a handover happened. When a handover has been flagged, the next
 * incoming decoded SIP message produces an interruption-time element covering the gap since the
 * previous incoming message. State is kept per instance in the last packet time and the handover
 * flag, and derived types obtain the receive logic through BaseComposerTask.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    // Declares the messages and information elements this composer depends on as inputs; the task
    // below handles only the SIP and handover-related ones.
    [ComposerDependency(MessageIdentity.LteVoipSessionPlayedOut)
        , ComposerDependency( InformationElementIdentity.HandoverToEutra)
        , ComposerDependency( InformationElementIdentity.HandoverEutraToWcdmaComplete)
        , ComposerDependency( InformationElementIdentity.HandoverToWcdmaComplete)
        , ComposerDependency( InformationElementIdentity.HandoverToWcdmaFailed)
        , ComposerDependency( InformationElementIdentity.HandoverToGsmComplete)
        , ComposerDependency( InformationElementIdentity.HandoverToGsmFailed)
        , ComposerDependency( InformationElementIdentity.ConnectionRedirectionComplete)
        , ComposerDependency( InformationElementIdentity.ConnectionRedirectionFailed)
        , ComposerDependency( InformationElementIdentity.MeasurementReport)
        , ComposerDependency( InformationElementIdentity.UtraMeasurementConfig)
        , ComposerDependency( MessageIdentity.ExtendedBearerActivatedVoip)
        , ComposerDependency( MessageIdentity.DedicatedBearerActivatedVoip)
        , ComposerDependency( MessageIdentity.PdpContextActivationRequestVoip)
        , ComposerDependency( MessageIdentity.AttachRequestVoip)
        , ComposerDependency( MessageIdentity.PdpContextActivationAcceptVoip)
        , ComposerDependency( MessageIdentity.AttachAcceptVoip)
        , ComposerDependency( MessageIdentity.PdpContextActivationRejectVoip)
        , ComposerDependency( MessageIdentity.AttachRejectVoip)
        , ComposerDependency( MessageIdentity.AttachCompleteVoip)
        , ComposerDependency( MessageIdentity.RoutingAreaUpdateRequestVoip)
        , ComposerDependency( MessageIdentity.RoutingAreaUpdateAcceptVoip)
        , ComposerDependency( MessageIdentity.RoutingAreaUpdateRejectVoip)
        , ComposerDependency( MessageIdentity.RoutingAreaUpdateCompleteVoip)
        , ComposerDependency( MessageIdentity.LocationAreaUpdatingRequestVoip)
        , ComposerDependency( MessageIdentity.LocationAreaUpdatingAcceptVoip)
        , ComposerDependency( MessageIdentity.LocationAreaUpdatingRejectVoip)
        , ComposerDependency( MessageIdentity.TrackingAreaUpdateRequestVoip)
        , ComposerDependency( MessageIdentity.TrackingAreaUpdateAcceptVoip)
        , ComposerDependency( MessageIdentity.TrackingAreaUpdateRejectVoip)
        , ComposerDependency( MessageIdentity.TrackingAreaUpdateCompleteVoip)
        , ComposerDependency( MessageIdentity.SipSipInviteDefault)
        , ComposerDependency( MessageIdentity.SipSipResponse2xx)
        , ComposerDependency( MessageIdentity.SipSipAckDefault)
        , ComposerDependency( MessageIdentity.SipSipByeDefault)
        , ComposerDependency( MessageIdentity.SipSipCancelDefault)
        , ComposerDependency( MessageIdentity.SipSipResponse1xx)
        , ComposerDependency( MessageIdentity.SipSipResponse4xx)]
    public abstract class IPInterruptionTimeComposer : NORRIRA.InformationElement.IPInterruptionTimeComposer
    {
        // The identity is fixed for the instance's lifetime and selects which producer's SIP
        // messages count as IP traffic.
        protected IPInterruptionTimeComposer(ProducerIdentity producerIdentity) 
        {
            selectedSharedMessageProducerIdentity = producerIdentity;
        }

        // Builds a choice in which each branch pairs a filter with a handler. Every non-SIP branch
        // goes to OnHandover, so measurement reports and UTRA measurement configs also flag a
        // handover.
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<SipBaseMessage>(IsRelevantSipMessage, OnSipMessage),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToEutra), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToGsmComplete), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToWcdmaComplete), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverEutraToWcdmaComplete), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToGsmFailed), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.HandoverToWcdmaFailed), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.ConnectionRedirectionComplete), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.ConnectionRedirectionFailed), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.MeasurementReport), OnHandover),
                                                  ComposerTaskBuilder.Receive<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.UtraMeasurementConfig), OnHandover));
            }
        }

        // Handles one incoming IP packet time. It emits an interruption only when a handover is
        // flagged and an earlier packet time exists, so the first packet after activation never
        // produces one.
        protected void OnIPMessage(UtcTime utcTime)
        {
            if (handoverEventReceived && lastReceivedIpPacketTime != null)
            {
                // Example: the last packet was at 10.000 s, a handover was flagged, and this
                // packet arrives at 10.350 s, giving a 350 ms interruption stamped at 10.350 s.
                CreateIPInterruptionTime(utcTime, new Business.Duration(utcTime - lastReceivedIpPacketTime));
                // Clearing the flag limits each handover to one interruption; later packets only
                // move the timestamp forward.
                handoverEventReceived = false;
            }
            // Updated on every packet, whether or not an interruption was emitted, so each gap is
            // measured from the packet just before it.
            lastReceivedIpPacketTime = utcTime;
        }

        // Only sets the flag. Several handover events before the next packet still yield a single
        // interruption, measured from the last packet seen before that packet.
        protected virtual void OnHandover(IIdentifiable identifiable)
        {
            handoverEventReceived = true;
        }

        // Rejects non-SIP objects and SIP messages from other producers, so only the selected
        // producer's traffic feeds the timing.
        private bool IsRelevantSipMessage(IIdentifiable identifiable) 
        {
            SipBaseMessage msg = identifiable as SipBaseMessage;
            if (msg == null)
            {
                return false;
            }
            return msg.ProducerIdentity == selectedSharedMessageProducerIdentity;
        }

        // Decoding is attempted first, and direction is checked only when decoding succeeds.
        // Outgoing or undecodable messages leave both the timestamp and the handover flag
        // untouched.
        private void OnSipMessage(SipBaseMessage msg) 
        {
            if (msg.TryDecodeMessage() && msg.Direction == MessageDirection.Incoming)
            {
                OnIPMessage(msg.UtcTime);
            }
        }

        private readonly ProducerIdentity selectedSharedMessageProducerIdentity;
        // Unset until the first qualifying incoming SIP message.
        private UtcTime lastReceivedIpPacketTime;
        // Set by any handover-type element and cleared only once an interruption has been emitted.
        private bool handoverEventReceived;
    }

}
