/*
 * Registers the shared EPS DRX short-cycle composer for the Qualcomm producer. Unlike the two
 * timer composers, activation returns BaseComposerTask rather than SharedComposerTask, and the
 * factory returns this subclass.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerProducerIdentity(ProducerIdentity.IdProducerQualcomm)]
    public sealed class EpsDrxShortCycleEnabledComposer : Shared.EpsDrxShortCycleEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxShortCycleEnabledComposer();
        }
    }
}
