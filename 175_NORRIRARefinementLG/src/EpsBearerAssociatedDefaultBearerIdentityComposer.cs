/*
 * Ties the shared default-bearer-identity composer to the LTE_LG producer through the attribute,
 * adding no message handling of its own.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsBearerAssociatedDefaultBearerIdentityComposer : Shared.EpsBearerAssociatedDefaultBearerIdentityComposer
    {
        public EpsBearerAssociatedDefaultBearerIdentityComposer() { }

        /// <summary>
        /// Runs the inherited SharedComposerTask unchanged.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        /// <summary>
        /// Builds a new instance of this LG subclass, so the default copy keeps the LTE_LG
        /// attribute.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsBearerAssociatedDefaultBearerIdentityComposer();
        }
    }
}
