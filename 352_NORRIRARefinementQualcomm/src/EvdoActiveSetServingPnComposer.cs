/*
 * Emits the serving pilot PN from each decoded active set pilot message through the inherited
 * CreateIfChanged, alongside the base class's task.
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
    public class EvdoActiveSetServingPnComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetServingPnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<Qualcomm1xEvdoActiveSetPilot>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26975u), new ComposerHandler<Qualcomm1xEvdoActiveSetPilot>(OnQualcomm1xEvdoActiveSetPilot)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoActiveSetServingPnComposer();
        }

        private void OnQualcomm1xEvdoActiveSetPilot(Qualcomm1xEvdoActiveSetPilot msg)
        {
            // A serving PN of 0 or below is skipped, so a PN of 0 is never emitted.
            if (((DecodedMessage)msg).TryDecodeMessage() && msg.ServingPN > 0)
            {
                // The PN is narrowed to short before it is passed on.
                CreateIfChanged(((global::NORRIRA.DataModel.Message)msg).UtcTime, (short)msg.ServingPN);
            }
        }
    }
}
