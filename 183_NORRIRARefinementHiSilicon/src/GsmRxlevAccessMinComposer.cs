namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for creating the GSM_RXLEV_ACCESS_MIN message from the hisilicon log message UE_RESELETION_PARAMETER_INDI.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class GsmRxlevAccessMinComposer : NORRIRA.Refinement.Shared.GsmRxlevAccessMinComposer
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
            // Only the inherited composition is offered. RXLEV_ACCESS_MIN comes from shared
            // handling; this composer receives no HiSilicon message itself.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask);
        }

        /// <summary>
        /// Creates the default composer.
        /// </summary>
        /// <returns>
        /// The default composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass so the default created for a working set keeps the
            // HiSilicon producer identity.
            return new GsmRxlevAccessMinComposer();
        }
        #endregion

    }
}
