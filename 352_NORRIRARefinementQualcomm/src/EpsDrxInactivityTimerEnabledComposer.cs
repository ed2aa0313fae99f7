/*
 * Registers the shared EPS DRX inactivity-timer composer for the Qualcomm producer. Activation
 * returns the base class's SharedComposerTask unchanged, and the default factory returns a new
 * instance of this sealed subclass.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.IdProducerQualcomm)]
    public sealed class EpsDrxInactivityTimerEnabledComposer : Shared.EpsDrxInactivityTimerEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxInactivityTimerEnabledComposer();
        }
    }
}
