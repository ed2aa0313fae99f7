/*
 * Feeds decoded downlink audio RTP packets from VoIP messages into the inherited relative packet
 * delay calculation. The RTP receive task runs as a choice alongside the base class's shared task.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.DataRefinement)]
    [ComposerDependency(MessageIdentity.Voip)]
    public class RtpRelativePacketDelayAudioComposer : NORRIRA.Refinement.Shared.RtpRelativePacketDelayAudioComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only messages identified as VoIP reach OnRtpMessage, where they are cast to
            // RtpMessage.
            IComposerTask rtpTask =
              ComposerTaskBuilder.Receive<RtpMessage>(msg => msg.IsMessage(MessageIdentity.Voip), OnRtpMessage);

            return ComposerTaskBuilder.Choice(SharedComposerTask, rtpTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new RtpRelativePacketDelayAudioComposer();
        }

        private void OnRtpMessage(RtpMessage msg)
        {
            if (UseRtpMessageForPacketDelayCalculations)
            {
                // Because of short-circuit evaluation, decoding is attempted only while a VoIP
                // session is active. Uplink and non-audio packets are then dropped.
                if (IsVoipSessionActive && msg.TryDecodeMessage() && msg.IsAudio && msg.Direction == MessageDirection.Downlink)
                {
                    var deviceTime = msg.CombinedMessageTime.DeviceTime;

                    // Packets without a device time are skipped, because the calculation pairs the
                    // RTP timestamp with a device-side time.
                    if (deviceTime.HasValue)
                    {
                        CalculateRelativePacketDelay((int)msg.RtpHeader.PayloadType,
                                                     msg.RtpHeader.SyncSrc,
                                                     msg.RtpHeader.TimeStamp,
                                                     deviceTime.Value);
                    }
                }
            }
        }
    }
}
