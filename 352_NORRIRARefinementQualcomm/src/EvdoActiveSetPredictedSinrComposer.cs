/*
 * Emits the predicted SINR in dB from each decoded active set pilot message that carries the
 * optional PRED part.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency((MessageIdentity)26975)]
    public class EvdoActiveSetPredictedSinrComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetPredictedSinrComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<Qualcomm1xEvdoActiveSetPilot>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26975u), new ComposerHandler<Qualcomm1xEvdoActiveSetPilot>(OnQualcomm1xEvdoActiveSetPilot)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoActiveSetPredictedSinrComposer();
        }

        private void OnQualcomm1xEvdoActiveSetPilot(Qualcomm1xEvdoActiveSetPilot msg)
        {
            if (((DecodedMessage)msg).TryDecodeMessage() && msg.OptionalPRED != null)
            {
                // Create is used rather than CreateIfChanged, so every qualifying message yields a
                // value even when the value repeats. The raw field holds dB times 10000; it is
                // divided in float and then widened to double, so 123456 becomes about 12.3456.
                Create(((global::NORRIRA.DataModel.Message)msg).UtcTime, (double)((float)msg.OptionalPRED.PredictedSINR.dB_x10000 / 10000f));
            }
        }
    }
}
