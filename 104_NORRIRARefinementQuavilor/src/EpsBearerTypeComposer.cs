/*
 * Registers a Quavilor bearer type composer that adds no handling of its own: activation returns
 * the base task unchanged, and default creation returns a fresh instance of this class.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;


namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsBearerTypeComposer : Shared.EpsBearerTypeComposer
    {
        public EpsBearerTypeComposer()
            : base()
        {        
        }

        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerTypeComposer();
        }
    }
}
