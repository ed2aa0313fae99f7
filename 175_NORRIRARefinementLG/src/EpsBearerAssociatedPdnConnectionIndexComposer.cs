/*
 * Ties the shared PDN-connection-index composer to the LTE_LG producer, with no LG-specific
 * handling.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsBearerAssociatedPdnConnectionIndexComposer : Shared.EpsBearerAssociatedPdnConnectionIndexComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Uses the inherited SharedComposerTask as is.
            return SharedComposerTask;
        }

        /// <summary>
        /// The default copy is this LG type, not the shared base type.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsBearerAssociatedPdnConnectionIndexComposer();
        }
    }
}
