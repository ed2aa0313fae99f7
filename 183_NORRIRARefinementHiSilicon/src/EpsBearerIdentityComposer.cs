/*
 * Registers a HiSilicon variant of the shared EPS bearer identity composer, tagged with the
 * HiSilicon producer; OnActivate returns the inherited BaseComposerTask and OnCreateDefault
 * returns a new instance of this subclass.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsBearerIdentityComposer : Shared.EpsBearerIdentityComposer
    {
        public EpsBearerIdentityComposer()
        {
            
        }
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }
        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerIdentityComposer();
        }
    }   
}
