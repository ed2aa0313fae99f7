namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for creating the intersearch threshold value in TDS.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaServingSIntersearchThresholdComposer : NORRIRA.Refinement.Shared.TdscdmaServingSIntersearchThresholdComposer
    {
        #region Public Methods And Operators

        /// <summary>
        /// Defines the composer composition in the activation phase.
        /// </summary>
        /// <returns>
        /// A composition defined by a <see cref="IComposerTask"/>.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Only the inherited composition is offered. The TDS intersearch threshold is produced
            // by shared handling alone, with no HiSilicon-specific message received.
            return ComposerTaskBuilder.Choice(this.BaseComposerTask);
        }

        /// <summary>
        /// Creates the default composer.
        /// </summary>
        /// <returns>
        /// The default composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass so a default created for a working set keeps the
            // HiSilicon producer identity.
            return new TdscdmaServingSIntersearchThresholdComposer();
        }

        #endregion
    }
}
