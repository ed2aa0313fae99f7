namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for creating the GSM T3212
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class GsmT3212Composer : NORRIRA.Refinement.Shared.GsmT3212Composer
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
            // Only the inherited composition is offered. T3212 comes entirely from shared
            // handling; no HiSilicon message is received here.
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
            // Returns this HiSilicon subclass so the default keeps the HiSilicon producer
            // identity.
            return new GsmT3212Composer();
        }

        #endregion
    }
}
