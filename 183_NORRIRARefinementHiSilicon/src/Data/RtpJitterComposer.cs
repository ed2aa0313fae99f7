/*
 * Turns HiSilicon IMS SIP call QoS messages into RTP audio jitter records, adding this receive
 * branch beside the shared composer task of the base class. Each message that decodes produces one
 * jitter value in milliseconds, stamped with the message's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.HiSilicon.Data
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class RtpJitterComposer : Shared.RtpJitterComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconImsSipIdCallQos>(msg => msg.IsMessage(MessageIdentity.ImsSipIdCallQos), OnHiSiliconImsSipIdCallQos),
                SharedComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new RtpJitterComposer();
        }

        private void OnHiSiliconImsSipIdCallQos(HiSiliconImsSipIdCallQos msg)
        {
            // Messages that fail to decode are dropped without producing any record.
            if (msg.TryDecodeMessage())
            {
                this.CreateRtpJitterAudio(msg.UtcTime, new Duration(msg.Jitter, Unit.ms));
            }
        }
    }
}
