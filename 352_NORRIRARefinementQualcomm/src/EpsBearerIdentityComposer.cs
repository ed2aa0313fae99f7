using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Declares no message dependency; the GBR and QCI composers ignore bearer context packets
    /// until the identity produced here is in context.
    /// </summary>
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EpsBearerIdentityComposer : global::NORRIRA.Refinement.Shared.EpsBearerIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            // NAS message is the best message type for bearer id, 
            // but QCT has chosen NOT to send bearer id and qci in the same message, so the NAS bearer context message cannot be used.
            return this.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerIdentityComposer();
        }
    }
}
