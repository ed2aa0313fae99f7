namespace NORRIRA.Refinement.Qualcomm.Hspa {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Composer class for the <see cref="HspaTransportBlockSizeDistributionAccumulated"/> information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public class HspaTransportBlockSizeDistributionAccumulatedComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeDistributionAccumulatedComposer {
        /// <summary>
        /// Returns a combination of tasks this composer class have to execute to compose this information element.
        /// </summary>
        /// <returns>A combination of tasks this composer class have to execute to compose this information element.</returns>
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask);
        }

        /// <summary>
        /// Creates an instance of the <see cref="HspaTransportBlockSizeDistributionAccumulatedComposer"/> class.
        /// </summary>
        /// <returns>An instance of the <see cref="HspaTransportBlockSizeDistributionAccumulatedComposer"/> class.</returns>
        protected override IComposer OnCreateDefault() {
            return new HspaTransportBlockSizeDistributionAccumulatedComposer();
        }
    }
}
