namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// PDSCH resource blocks percentage.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommComposerAndroid)]
    public class EpsPdschResourceBlocksPercentageComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlocksPercentageComposer
    {
        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>
        /// The on activate.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Adds no handlers of its own; all behaviour comes from the shared base task.
            return base.SharedComposerTask;
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // Each created instance starts with fresh state from its own constructor.
            return new EpsPdschResourceBlocksPercentageComposer();
        }
    }
}
