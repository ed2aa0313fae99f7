/*
 * Ties the shared bearer-identity composer to the LTE_LG producer, adding no LG-specific message
 * handling.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsBearerIdentityComposer : Shared.EpsBearerIdentityComposer
    {
        public EpsBearerIdentityComposer() { }

        protected override IComposerTask OnActivate()
        {
            // Runs BaseComposerTask rather than SharedComposerTask.
            return BaseComposerTask;
        }

        /// <summary>
        /// The default copy is this LG type, keeping its attribute.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsBearerIdentityComposer();
        }
    }
}
