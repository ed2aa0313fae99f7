/*
 * Altair variant of the PDSCH resource block percentage composer that adds no message handling of
 * its own and activates with the shared task alone.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Altair.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Altair)]
    public class EpsPdschResourceBlocksPercentageComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlocksPercentageComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlocksPercentageComposer();
        }
    }
}
