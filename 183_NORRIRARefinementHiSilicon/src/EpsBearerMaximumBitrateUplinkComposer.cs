/*
 * Registers a HiSilicon variant of the shared uplink maximum-bitrate composer, tagged with the
 * HiSilicon producer; OnActivate returns the inherited SharedComposerTask unchanged and
 * OnCreateDefault returns a new instance of this same subclass.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsBearerMaximumBitrateUplinkComposer : Shared.EpsBearerMaximumBitrateUplinkComposer
    {
        public EpsBearerMaximumBitrateUplinkComposer()
        {
            
        }
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }
        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerMaximumBitrateUplinkComposer();
        }
    }
}
