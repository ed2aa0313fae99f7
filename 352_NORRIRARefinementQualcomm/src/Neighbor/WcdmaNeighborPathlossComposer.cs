/*
 * Binds the shared WCDMA neighbor pathloss composer to the Qualcomm producer identity without
 * adding handlers: activation returns the inherited base task unchanged, and cloning creates this
 * subclass.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.MvsNrtQuallcommProducerId)]
    public class WcdmaNeighborPathlossComposer : Shared.WcdmaNeighborPathlossComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaNeighborPathlossComposer();
        }
    }
}
