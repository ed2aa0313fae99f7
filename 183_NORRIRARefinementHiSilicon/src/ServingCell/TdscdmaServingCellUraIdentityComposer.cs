/*
 * HiSilicon variant of the Tdscdma serving cell URA identity composer. It adds no message handling
 * of its own, so OnActivate offers only the inherited base task, and OnCreateDefault returns a new
 * instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.ServingCell
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaServingCellUraIdentityComposer : Shared.ServingCell.TdscdmaServingCellUraIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingCellUraIdentityComposer();
        }
    }
}
