namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for creating the intrasearch threshold value in TDS.
    /// </summary>    
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaServingSIntrasearchThresholdComposer : NORRIRA.Refinement.Shared.TdscdmaServingSIntrasearchThresholdComposer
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
            // Only the inherited composition is offered. The TDS intrasearch threshold comes from
            // shared handling alone; no HiSilicon message is received here.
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
            // Returns this HiSilicon subclass rather than the shared base, so the default stays
            // bound to the HiSilicon producer.
            return new TdscdmaServingSIntrasearchThresholdComposer();
        }

        #endregion
    }
}
