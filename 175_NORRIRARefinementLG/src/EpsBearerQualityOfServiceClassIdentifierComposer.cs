/*
 * Ties the shared QoS class identifier composer to the LTE_LG producer, adding no LG-specific
 * message handling.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsBearerQualityOfServiceClassIdentifierComposer : Shared.EpsBearerQualityOfServiceClassIdentifierComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Runs BaseComposerTask rather than SharedComposerTask.
            return BaseComposerTask;
        }

        /// <summary>
        /// The default copy is this LG type, keeping the producer attribute.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsBearerQualityOfServiceClassIdentifierComposer();
        }
    }
}
