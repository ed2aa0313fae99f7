namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for creating the PDP quality of service.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class PdpQualityOfServiceComposer : NORRIRA.Refinement.Shared.PdpQualityOfServiceComposer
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
            // The base composition is returned as is, without a Choice wrapper. PDP quality of
            // service is produced only by inherited handling.
            return this.BaseComposerTask;
        }

        /// <summary>
        /// Creates the default composer.
        /// </summary>
        /// <returns>
        /// The default composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass so the producer attribute also applies to the
            // default.
            return new PdpQualityOfServiceComposer();
        }
        #endregion
    }
}
