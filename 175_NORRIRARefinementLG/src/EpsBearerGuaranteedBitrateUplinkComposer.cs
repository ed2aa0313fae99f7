/*
 * Ties the shared guaranteed-bitrate-uplink composer to the LTE_LG producer through the attribute,
 * adding no message handling.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsBearerGuaranteedBitrateUplinkComposer : Shared.EpsBearerGuaranteedBitrateUplinkComposer
    {
        public EpsBearerGuaranteedBitrateUplinkComposer() { }

        protected override IComposerTask OnActivate()
        {
            // Runs BaseComposerTask, not the SharedComposerTask that the downlink counterpart
            // returns.
            return BaseComposerTask;
        }

        /// <summary>
        /// Returns this LG subclass, so the default copy keeps the producer attribute.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsBearerGuaranteedBitrateUplinkComposer();
        }
    }
}
