/*
 * Qualcomm composer for the EPS bearer associated PDN connection index that adds no Qualcomm
 * message handling: OnActivate returns SharedComposerTask rather than BaseComposerTask, and
 * OnCreateDefault gives a fresh instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EpsBearerAssociatedPdnConnectionIndexComposer : global::NORRIRA.Refinement.Shared.EpsBearerAssociatedPdnConnectionIndexComposer
    {
        protected override IComposerTask OnActivate()
        {
            // There is currently no IE that can provide this information. Use the default composer.
            return this.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerAssociatedPdnConnectionIndexComposer();
        }
    }
}
