using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinements = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Melvovo)]
    public class EpsCellQRxLevMinComposer : Refinements.EpsCellQRxLevMinComposer
    {
        /// <summary>
        /// Only the base task runs, and no Melvovo message feeds this composer directly.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsCellQRxLevMinComposer();
        }
    }

}
