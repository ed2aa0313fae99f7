/*
 * Registers a downlink AMR codec usage composer under the AmrCodecUsage producer identity; it adds
 * no handlers of its own, activating only the shared circuit-switched task and making fresh
 * instances of itself as its default.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.EMP.SpeechQuality;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP.SpeechQuality
{
    [ComposerProducerIdentity(ProducerIdentity.AmrCodecUsage)]
    public class AmrCodecUsageDownlinkComposer : Shared.AmrCodecUsageDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTaskCircuitSwitched;
        }

        protected override IComposer OnCreateDefault()
        {
            return new AmrCodecUsageDownlinkComposer();
        }
    }
}
