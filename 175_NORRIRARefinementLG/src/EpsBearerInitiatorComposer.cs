/*
 * Ties the shared bearer-initiator composer to the LTE_LG producer, adding no LG-specific message
 * handling.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsBearerInitiatorComposer : Shared.EpsBearerInitiatorComposer
    {
        public EpsBearerInitiatorComposer() { }

        protected override IComposerTask OnActivate()
        {
            // Runs the inherited SharedComposerTask unchanged.
            return SharedComposerTask;
        }

        /// <summary>
        /// The default copy is this LG type, keeping its attribute.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsBearerInitiatorComposer();
        }
    }
}
