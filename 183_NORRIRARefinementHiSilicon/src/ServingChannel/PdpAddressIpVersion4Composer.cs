/*
 * Registers a HiSilicon variant of the shared IPv4 PDP address composer, tagged with the HiSilicon
 * producer; OnActivate returns the inherited BaseComposerTask and OnCreateDefault returns a new
 * instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class PdpAddressIpVersion4Composer : Shared.PdpAddressIpVersion4Composer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }
        protected override IComposer OnCreateDefault()
        {
            return new PdpAddressIpVersion4Composer();
        }
    }
}
