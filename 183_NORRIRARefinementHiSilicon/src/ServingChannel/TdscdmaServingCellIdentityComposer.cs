namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Composer responsible for getting cell identity from the HiSilicon log message HiSicon ue Tds basic info confirmation.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsBasicInfoConfirmation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaServingCellIdentityComposer : NORRIRA.Refinement.Shared.TdscdmaServingCellIdentityComposer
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
            // Unlike the other composers here, this combines the shared composer task, not the
            // base one.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsBasicInfoConfirmation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsBasicInfoConfirmation),
                    this.OnHiSiliconUeTdsBasicInfoConfirmation),
                this.SharedComposerTask);
        }

        /// <summary>
        /// Creates the default composer if no composer was found for the given working set.
        /// </summary>
        /// <returns>
        /// The composer.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaServingCellIdentityComposer();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The order of checks matters. TdsBasicInfo is tested for null only after a successful
        /// decode, and before its CellName is read. An invalid RRC cell identity is dropped, so it
        /// never replaces a stored identity.
        /// </summary>
        private void OnHiSiliconUeTdsBasicInfoConfirmation(HiSiliconUeTdsBasicInfoConfirmation msg)
        {
            if (!msg.TryDecodeMessage() ||
                msg.TdsBasicInfo == null ||
                !msg.TdsBasicInfo.CellName.RrcCellIdentity.IsValid)
            {
                return;
            }

            this.CreateIfChanged(
                msg.UtcTime,
                msg.TdsBasicInfo.CellName.RrcCellIdentity);
        }

        #endregion
    }
}
