/*
 * Derives the serving-cell PLMN for the Melvovo producer from camped-cell messages. It acts only
 * when the message decodes and the base class's latest radio technology is valid and LTE. The two
 * parts are read from the camped cell's Pribenia block and passed to the inherited UpdateValues,
 * while other input goes through BaseComposerTask.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoCampCellInfo)]
    public class InternalEpsServingCellPlmnComposer : Shared.InternalEpsServingCellPlmnComposer
    {
        protected override Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoCampCellInfo>(msg => msg.IsMessage(MessageIdentity.MelvovoCampCellInfo), OnMelvovoCampCellInfo),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new InternalEpsServingCellPlmnComposer();
        }

        private void OnMelvovoCampCellInfo(MelvovoCampCellInfo msg)
        {
            // The validity check short-circuits before LatestRadioTechnology.Value is read. A null
            // or invalid technology, or a failed decode, therefore skips the message entirely.
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology))
            {
                if (LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LTE)
                {
                    PribeniaInfo pribenia = msg.CampedCellInfo.Pribenia;
                    // The network code comes from the cell global identity, as GALSAREN plus MNC.
                    UpdateValues(pribenia.Id2Galsaren, pribenia.Id2Mnc);
                }
            }
        }
    }
}
