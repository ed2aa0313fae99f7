/*
 * Turns Qualcomm IMS diagnostic messages into RTP jitter information elements by sending each
 * message type to one of two jitter calculators. QDJ enqueue messages go to the Qualcomm
 * calculator, and any jitter it returns is published as audio jitter. Quavilor RTP receive-info
 * messages go to the Quavilor calculator, whose result is published as both audio and video
 * jitter. SIP INVITE responses only update the Quavilor calculator. A call-domain change resets
 * the Quavilor sequence and marks both jitter elements out of context.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.Data
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.SipInviteResponse)]
    public class RtpJitterComposer : NORRIRA.Refinement.Shared.RtpJitterComposer
    {
        /// <summary>
        /// Fed only by QDJ enqueue messages; its jitter is published as audio only, and its state
        /// is cleared when VoipPlayQosSettings goes out of context.
        /// </summary>
        private readonly VoipJitterCalculatorQualcommIms qualcommImsCalculator;
        /// <summary>
        /// Quavilor IMS stack messages and SIP INVITE responses feed this calculator. Its jitter is
        /// reported as both audio and video.
        /// </summary>
        private readonly VoipJitterCalculatorQuavilorIms quavilorImsCalculator;

        /// <summary>
        /// Each composer instance owns its own pair of calculators, so instances built through
        /// OnCreateDefault do not share calculator state.
        /// </summary>
        public RtpJitterComposer()
        {
            qualcommImsCalculator = new VoipJitterCalculatorQualcommIms();
            quavilorImsCalculator = new VoipJitterCalculatorQuavilorIms();
        }

        protected override IComposerTask OnActivate()
        {
            // The shared base task and the three receives are offered as alternatives, and each
            // receive filters on message identity as well as CLR type.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<SipInviteResponseMessage>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.SipInviteResponse),
                    OnSipInviteResponse),
                ComposerTaskBuilder.Receive<QualcommImsQdjEnqueue>(
                    msg => msg.IsMessage(MessageIdentity.QDJ_Enqueue),
                    OnQualcommImsQdjEnqueue),
                ComposerTaskBuilder.Receive<QualcommQuavilorImsStackRtpRxInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QualcommQuavilorImsStackRtpRxInfo),
                    OnQualcommQuavilorImsStackRtpRxInfoMessage));
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // The base handling runs before the calculator reset.
            base.OnOutOfContext(informationElement);

            // Only the Qualcomm calculator is reset here. The Quavilor calculator is reset on call
            // domain changes instead.
            if (informationElement.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.VoipPlayQosSettings))
                qualcommImsCalculator.ResetState();
        }

        protected override IComposer OnCreateDefault()
        {
            return new RtpJitterComposer();
        }

        protected override void OnCallDomain(CallDomain ie)
        {
            base.OnCallDomain(ie);

            // The Quavilor sequence is reset with true only when the domain is in context and its
            // value is VoIP; an out-of-context domain or any other value passes false.
            if (ie.InContext && ie.Value == CallDomainValue.VoIP)
                quavilorImsCalculator.ResetSequence(true);
            else
                quavilorImsCalculator.ResetSequence(false);

            // Whatever the new domain is, both audio and video jitter go out of context at the
            // domain element's time.
            base.CreateRtpJitterAudioOutOfContext(ie.UtcTime);
            base.CreateRtpJitterVideoOutOfContext(ie.UtcTime);
        }

        private void OnSipInviteResponse(SipInviteResponseMessage msg)
        {
            quavilorImsCalculator.OnSipInviteResponse(msg);
        }

        private void OnQualcommImsQdjEnqueue(QualcommImsQdjEnqueue msg)
        {
            Duration calculateInstantaneousJitter = qualcommImsCalculator.OnQualcommImsQdjEnqueue(msg);

            // A null result means the calculator has no jitter value for this message, so nothing
            // is published.
            if (calculateInstantaneousJitter != null)
                CreateRtpJitterAudio(msg.UtcTime, calculateInstantaneousJitter);
        }

        private void OnQualcommQuavilorImsStackRtpRxInfoMessage(QualcommQuavilorImsStackRtpRxInfoMessage msg)
        {
            Duration calculateInstantaneousJitter = quavilorImsCalculator.OnQualcommQuavilorImsStackRtpRxInfoMessage(msg);

            if (calculateInstantaneousJitter != null)
            {
                // The same jitter value, stamped with the message time, is published for audio and
                // again for video.
                base.CreateRtpJitterAudio(msg.UtcTime, calculateInstantaneousJitter);
                base.CreateRtpJitterVideo(msg.UtcTime, calculateInstantaneousJitter);
            }
        }
    }
}
