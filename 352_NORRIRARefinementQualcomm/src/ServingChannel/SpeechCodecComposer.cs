/*
 * Turns Qualcomm IMS codec initialization events into VoIP audio codec updates. The static
 * constructor fills a table that maps the two AMR codec variants to audio codec types. OnActivate
 * offers a receiver for that event next to the inherited VoIP and air-interface tasks. The handler
 * decodes each event, filters it, looks up the used codec, and passes any match to
 * UpdateVoipAudioCodec.
 */
using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.ServingChannel;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerDependency(MessageIdentity.QualcommImsCodecInitializationEvent)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraMobile)]
    public sealed class SpeechCodecComposer : NORRIRA.Refinement.Shared.ServingChannel.SpeechCodecComposer
    {
        private static readonly Dictionary<Decoder.Messages.Qualcomm.Codec, AudioCodecType?> QualcommCodecToAudioCodecTypes;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommImsCodecInitializationEvent>(msg => msg.IsMessage(MessageIdentity.QualcommImsCodecInitializationEvent), OnQualcommImsCodecInitializationEvent),
                VoipComposerTask,
                AirInterfaceComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SpeechCodecComposer();
        }

        private void OnQualcommImsCodecInitializationEvent(QualcommImsCodecInitializationEvent msg)
        {
            AudioCodecType? audioCodecType;

            // Messages that fail to decode, or that are not in the SENT direction, are ignored.
            if (msg.TryDecodeMessage() && msg.codecInfo.MessageDirection == Direction.SENT)
            {
                // The used codec is mapped only when an AMR or AMR-WB option block is present.
                if (
                    msg.codecInfo.OptionalAmr != null ||
                    msg.codecInfo.OptionalAmrWb != null)
                {
                    // On a miss, TryGetValue sets audioCodecType to null, so the check below skips
                    // the update.
                    QualcommCodecToAudioCodecTypes.TryGetValue(msg.codecInfo.UsedCodec, out audioCodecType);

                    if (audioCodecType.HasValue)
                        UpdateVoipAudioCodec(audioCodecType);
                }
            }
        }

        static SpeechCodecComposer()
        {
            // Only AMR_NB and AMR_WB have entries, so events for any other codec cause no update.
            QualcommCodecToAudioCodecTypes = new Dictionary<Codec, AudioCodecType?>();
            QualcommCodecToAudioCodecTypes.Add(Codec.AMR_NB, AudioCodecType.AmrNb);
            QualcommCodecToAudioCodecTypes.Add(Codec.AMR_WB, AudioCodecType.AmrWb);
        }
    }
}
