namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for creating the hysteris parameter used for TDS serving cell reselection.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaServingQHysteresComposer : NORRIRA.Refinement.Shared.TdscdmaServingQHysteresComposer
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
            // Only the inherited composition is offered. No HiSilicon message is received here, so
            // the TDS hysteresis value comes entirely from the shared base class.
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
            // tied to the HiSilicon producer attribute.
            return new TdscdmaServingQHysteresComposer();
        }

        #endregion
    }
}
