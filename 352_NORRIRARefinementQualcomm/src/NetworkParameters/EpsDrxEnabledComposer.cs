/*
 * Registers the shared EPS DRX enabled composer for Qualcomm without any Qualcomm message
 * handling, because activation returns only the base class's shared task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EpsDrxEnabledComposer : Shared.EpsDrxEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault() { return new EpsDrxEnabledComposer(); }
    }
}
