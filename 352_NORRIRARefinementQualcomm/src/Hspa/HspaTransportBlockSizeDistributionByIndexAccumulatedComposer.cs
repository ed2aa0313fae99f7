namespace NORRIRA.Refinement.Qualcomm.Hspa {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Composer class for the <see cref="HspaTransportBlockSizeDistributionByIndexAccumulated"/> information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public class HspaTransportBlockSizeDistributionByIndexAccumulatedComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeDistributionByIndexAccumulatedComposer {
        /// <summary>
        /// Returns a combination of tasks this composer class have to execute to compose this information element.
        /// </summary>
        /// <returns>A combination of tasks this composer class have to execute to compose this information element.</returns>
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask);
        }

        /// <summary>
        /// Creates an instance of the <see cref="HspaTransportBlockSizeDistributionByIndexAccumulatedComposer"/> class.
        /// </summary>
        /// <returns>An instance of the <see cref="HspaTransportBlockSizeDistributionByIndexAccumulatedComposer"/> class.</returns>
        protected override IComposer OnCreateDefault() {
            return new HspaTransportBlockSizeDistributionByIndexAccumulatedComposer();
        }
    }
}
