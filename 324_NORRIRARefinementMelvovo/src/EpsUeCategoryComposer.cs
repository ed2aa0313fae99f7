/*
 * Registers the Melvovo producer's UE category composer. It adds no Melvovo-specific message
 * handling and activates with the shared composer task inherited from its base class.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsUeCategoryComposer : Shared.EpsUeCategoryComposer
    {
        protected override Composer.IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsUeCategoryComposer();
        }
    }
}
