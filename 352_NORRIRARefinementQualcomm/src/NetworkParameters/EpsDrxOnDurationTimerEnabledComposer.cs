/*
 * Registers the shared EPS DRX on-duration-timer composer for the Qualcomm producer. Activation
 * passes on the base class's SharedComposerTask, and the default factory builds a new instance of
 * this subclass.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerProducerIdentity(ProducerIdentity.IdProducerQualcomm)]
    public sealed class EpsDrxOnDurationTimerEnabledComposer : Shared.EpsDrxOnDurationTimerEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxOnDurationTimerEnabledComposer();
        }
    }
}
