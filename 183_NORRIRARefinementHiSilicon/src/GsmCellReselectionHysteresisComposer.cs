namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for creating the GSM_RRC_CELL_RESEL_HYST message from the hisilicon log message UE_RESELETION_PARAMETER_INDI.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class GsmCellReselectionHysteresisComposer : NORRIRA.Refinement.Shared.GsmCellReselectionHysteresisComposer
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
            // Only the inherited composition is offered. Reselection hysteresis comes entirely
            // from shared handling; this composer receives no HiSilicon message itself.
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
            // Returns this HiSilicon subclass rather than the shared base, so the default stays
            // tied to the HiSilicon producer.
            return new GsmCellReselectionHysteresisComposer();
        }
        #endregion
    }
}
