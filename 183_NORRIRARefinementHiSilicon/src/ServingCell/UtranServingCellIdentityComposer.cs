namespace NORRIRA.Refinement.HiSilicon.ServingCell
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer responsible for creating the serving cell identity using the log message: HiSilicon was cell chang ind.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconWasCellChgInd)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class UtranServingCellIdentityComposer : NORRIRA.Refinement.Shared.ServingCell.UtranServingCellIdentityComposer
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
            // The cell change indication is offered alongside the inherited composition.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconWasCellChgInd>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconWasCellChgInd),
                    this.OnHiSiliconWasCellChgInd));
        }

        /// <summary>
        /// Creates the default composer if no composer was found for the given working set.
        /// </summary>
        /// <returns>
        /// The composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new UtranServingCellIdentityComposer();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Nothing is added when decoding fails. Any field equal to 65535 is treated as absent.
        /// </summary>
        private void OnHiSiliconWasCellChgInd(HiSiliconWasCellChgInd msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // An absent frequency or scrambling code becomes the invalid value instead of being
            // cast, since (short)65535 gives -1. Identities below are still recorded against these
            // invalid keys.
            var uarfcn = msg.DlFreq != 65535 ? new Uarfcn((short)msg.DlFreq) : Uarfcn.InvalidValue;
            var psc = msg.PrimaryScramCode != 65535 ? new ScramblingCode((short)msg.PrimaryScramCode, false) : ScramblingCode.InvalidValue;

            // The cell identity and the URA identity are independent, so either may be added
            // without the other.
            if (msg.CellID != 65535)
            {
                this.AddRrcCellIdentity(uarfcn, psc, new RrcCellIdentity((int)msg.CellID));
            }

            if (msg.UeUraId != 65535)
            {
                this.AddUraIdentity(uarfcn, psc, (int)msg.UeUraId);
            }
        }

        #endregion
    }
}
