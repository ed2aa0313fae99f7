/*
 * Registers the Melvovo-producer variant of the shared PDN connection index composer. It adds no
 * message handling of its own: activation returns only the base class's shared task, and
 * OnCreateDefault returns a fresh instance of this class.
 */
namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsBearerAssociatedPdnConnectionIndexComposer :
        Shared.EpsBearerAssociatedPdnConnectionIndexComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerAssociatedPdnConnectionIndexComposer();
        }
    }
}
