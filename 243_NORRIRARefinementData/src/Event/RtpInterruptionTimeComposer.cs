/*
 * Converts downlink RTP packets into audio and video payload callbacks on the inherited
 * interruption-time logic. OnActivate joins a receiver for RTP messages with the inherited
 * SharedComposerTask in one choice task. Only packets that decode and travel downlink are
 * forwarded. Audio passes its time, marker flag and payload, while video passes only its time and
 * marker flag.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

    [ComposerDependency(MessageIdentity.RTP_Message)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class RtpInterruptionTimeComposer : global::NORRIRA.Refinement.Shared.RtpInterruptionTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            var t = new IComposerTask[] {
                ComposerTaskBuilder.Receive<RtpMessage>(
                    msg => msg.IsMessage(MessageIdentity.RTP_Message),
                    OnRtpMessage),
                this.SharedComposerTask
            };

            return ComposerTaskBuilder.Choice(t);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this derived type, so the copy keeps the downlink RTP
            // receiver.
            return new RtpInterruptionTimeComposer();
        }

        private void OnRtpMessage(RtpMessage msg)
        {
            // Uplink packets and packets that fail to decode produce no callback.
            if (msg.TryDecodeMessage() && msg.Direction == MessageDirection.Downlink)
            {
                if (msg.IsAudio)
                {
                    // The marker counts as set only when it equals exactly 1; any other value is
                    // passed as false.
                    this.OnRtpAudioPayload(msg.UtcTime, msg.RtpHeader.Marker == 1, msg.RtpPayload);
                }
                else if (msg.IsVideo)
                {
                    // Video passes no payload, and a packet that is neither audio nor video is
                    // ignored.
                    this.OnRtpVideoPayload(msg.UtcTime, msg.RtpHeader.Marker == 1);
                }
            }
        }
    }
}
