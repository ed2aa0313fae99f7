/*
 * Registers the shared network control order composer for the MIVOTO producer, wrapping only the
 * base task in a choice and adding no handlers of its own, while OnCreateDefault returns a fresh
 * instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(ProducerIdentity.MIVOTO)]
    public class NetworkControlOrderComposer : Shared.NetworkControlOrderComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new NetworkControlOrderComposer();
        }
    }
}
