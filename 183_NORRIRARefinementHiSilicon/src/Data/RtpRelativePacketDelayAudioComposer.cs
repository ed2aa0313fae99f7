/*
 * Feeds HiSilicon RTP event messages into the shared relative packet delay calculation for audio,
 * adding this receive branch after the shared composer task. A message contributes only if a VoIP
 * session is active, it decodes, its optional RTP section is present and its combined time carries
 * a device time.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using InformationElement = NORRIRA.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.HiSilicon.Data
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class RtpRelativePacketDelayAudioComposer : Shared.RtpRelativePacketDelayAudioComposer
    {
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    SharedComposerTask,
                    ComposerTaskBuilder.Receive<HiSiliconImsSipIdRtpEvent>(msg => msg.IsMessage(MessageIdentity.ImsSipIdRtpEvent), OnHiSiliconImsSipIdRtpEvent));
        }

        protected override IComposer OnCreateDefault()
        {
            return new RtpRelativePacketDelayAudioComposer();
        }

        private void OnHiSiliconImsSipIdRtpEvent(HiSiliconImsSipIdRtpEvent msg)
        {
            if (this.IsVoipSessionActive)
            {
                if (msg.TryDecodeMessage())
                {
                    if (msg.OptionalCorrect != null)
                    {
                        // The device time, not the UTC time, is the clock passed to the delay
                        // calculation, so messages without one are skipped.
                        double? deviceTime = msg.CombinedMessageTime.DeviceTime;

                        if (deviceTime.HasValue)
                        {
                            // The payload type is cast to int and passed with the synchronization
                            // source and RTP timestamp, which together let the base class track
                            // delay per stream.
                            this.CalculateRelativePacketDelay((int)msg.OptionalCorrect.Payload, msg.OptionalCorrect.SynchronizationSource, msg.OptionalCorrect.Timestamp, deviceTime.Value);
                        }
                    }
                }
            }
        }
    }
}
