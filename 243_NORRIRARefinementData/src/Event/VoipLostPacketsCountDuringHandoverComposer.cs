/*
 * Feeds sequence numbers of decoded downlink audio RTP packets into the inherited missing-packet
 * count used during handover. The RTP receive task runs as a choice alongside the base class's
 * task.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.DataRefinement)]
    [ComposerDependency(MessageIdentity.Voip)]
    public class VoipLostPacketsCountDuringHandoverComposer : NORRIRA.Refinement.Shared.VoipLostPacketsCountDuringHandoverComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask rtpTask =
              ComposerTaskBuilder.Receive<RtpMessage>(msg => msg.IsMessage(MessageIdentity.Voip), OnRtpMessage);

            // The RTP task is offered together with the base task, so both kinds of input keep
            // reaching this composer.
            return ComposerTaskBuilder.Choice(rtpTask, BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new VoipLostPacketsCountDuringHandoverComposer();
        }

        private void OnRtpMessage(RtpMessage msg)
        {
            // Because of short-circuit evaluation, decoding is attempted only while the base
            // reports that missing packets are being counted.
            if (IsCalculatingMissingRtpPackets && msg.TryDecodeMessage() && msg.IsAudio)
            {
                if (msg.Direction == MessageDirection.Downlink)
                {
                    // The sequence number is cast to int and passed with the message's UTC time.
                    CalculateMissingRtpPackets(msg.UtcTime, (int)msg.RtpHeader.SeqNo);
                }
            }
        }
    }
}
