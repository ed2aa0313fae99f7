/*
 * Registers the Qualcomm variant of the HSPA transport block size composer; it adds no receivers
 * of its own.
 */
namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    using Composer;
    using Domain.Refinement;
    using IdentityRepository;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.QualcommProducerIdentity)]
    public class HspaTransportBlockSizeMetricsComposer : Shared.HspaTransportBlockSizeMetricsComposer
    {
        protected override IComposerTask OnActivate()
        {
            // A Choice holding only the inherited BaseComposerTask, so all composing happens in
            // the shared base class.
            return ComposerTaskBuilder
                .Choice(
                    BaseComposerTask);                
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaTransportBlockSizeMetricsComposer();
        }
    }
}
