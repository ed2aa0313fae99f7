/*
 * Emits the predicted DRC cover index from each decoded active set pilot message through the
 * inherited CreateIfChanged, alongside the base class's task.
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
    public class EvdoActiveSetPredictedDrcComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetPredictedDrcComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<Qualcomm1xEvdoActiveSetPilot>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26975u), new ComposerHandler<Qualcomm1xEvdoActiveSetPilot>(OnQualcomm1xEvdoActiveSetPilot)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoActiveSetPredictedDrcComposer();
        }

        private void OnQualcomm1xEvdoActiveSetPilot(Qualcomm1xEvdoActiveSetPilot msg)
        {
            // The PRED part is optional, and a message without it, or one that fails to decode,
            // produces nothing.
            if (((DecodedMessage)msg).TryDecodeMessage() && msg.OptionalPRED != null)
            {
                // This uses CreateIfChanged, unlike the predicted SINR composer, which calls
                // Create on every qualifying message.
                CreateIfChanged(((global::NORRIRA.DataModel.Message)msg).UtcTime, msg.OptionalPRED.PredictedDrcCoverIndex);
            }
        }
    }
}
