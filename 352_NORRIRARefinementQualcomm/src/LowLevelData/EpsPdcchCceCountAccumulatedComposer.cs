/*
 * Registers a Qualcomm producer variant that adds no message handlers and relies on the base
 * composer for all of its behaviour.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsPdcchCceCountAccumulatedComposer : Shared.EpsPdcchCceCountAccumulatedComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only the base class's shared task is active, so no Qualcomm-specific message reaches
            // this composer.
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchCceCountAccumulatedComposer();
        }

    }
}
