/*
 * Emits the serving DRC cover index from each decoded active set pilot message through the
 * inherited CreateIfChanged, next to the base class's task.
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
    public class EvdoActiveSetServingDrcComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetServingDrcComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<Qualcomm1xEvdoActiveSetPilot>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26975u), new ComposerHandler<Qualcomm1xEvdoActiveSetPilot>(OnQualcomm1xEvdoActiveSetPilot)));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this same type.
            return new EvdoActiveSetServingDrcComposer();
        }

        private void OnQualcomm1xEvdoActiveSetPilot(Qualcomm1xEvdoActiveSetPilot msg)
        {
            // The SERV part is optional, and a message without it, or one that fails to decode,
            // produces nothing.
            if (((DecodedMessage)msg).TryDecodeMessage() && msg.OptionalSERV != null)
            {
                CreateIfChanged(((global::NORRIRA.DataModel.Message)msg).UtcTime, msg.OptionalSERV.ServingDrcCoverIndex);
            }
        }
    }
}
