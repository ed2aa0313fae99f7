using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor.Neighbor
{
    /// <summary>
    /// No Quavilor message dependency is declared. All RSRQ diversity values come from the shared
    /// task.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Quavilor_RefinementProducer)]
    public class EpsNeighborRsrqDiversityComposer : Shared.EpsNeighborRsrqDiversityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborRsrqDiversityComposer();
        }
    }
}
