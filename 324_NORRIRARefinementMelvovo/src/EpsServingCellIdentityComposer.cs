/*
 * Feeds the PCI from each decoded Melvovo serving cell measurement result to the shared identity
 * composer. OnActivate runs the receiver for that message id next to the base SharedComposerTask.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Melvovo
{
    /// <summary>
    /// Melvovo source for the serving cell physical cell identity, taken from serving cell
    /// measurement result messages rather than camped cell info.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SEQ_MELVOVO)]
    [ComposerDependency(MessageIdentity.MSG_ID_LTE_RRC_ML1_RRC_SERVING_CELL_MEAS_RESULT)]
    public class EpsServingCellIdentityComposer : NORRIRA.Refinement.Shared.EpsServingCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoRrcServingCellMeasResult>(msg => msg.IsMessage(MessageIdentity.MSG_ID_LTE_RRC_ML1_RRC_SERVING_CELL_MEAS_RESULT), OnMelvovoRrcServingCellMeasResultMessage),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellIdentityComposer();
        }

        private void OnMelvovoRrcServingCellMeasResultMessage(MelvovoRrcServingCellMeasResult msg)
        {
            // A message that fails to decode is dropped silently. Otherwise Pci is cast to int and
            // given to CreateIfChanged with the message time, so handling of repeated values for
            // the same cell rests with CreateIfChanged.
            if (msg.TryDecodeMessage())
                CreateIfChanged(msg.UtcTime, (int)msg.Pci);
        }
    }
}
