/*
 * Ties the shared maximum-bitrate-downlink composer to the LTE_LG producer through the attribute,
 * adding no message handling.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsBearerMaximumBitrateDownlinkComposer : Shared.EpsBearerMaximumBitrateDownlinkComposer
    {
        public EpsBearerMaximumBitrateDownlinkComposer() { }

        protected override IComposerTask OnActivate()
        {
            // Runs the inherited SharedComposerTask unchanged.
            return SharedComposerTask;
        }

        /// <summary>
        /// Returns this LG subclass, so the default copy keeps the producer attribute.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsBearerMaximumBitrateDownlinkComposer();
        }
    }
}
