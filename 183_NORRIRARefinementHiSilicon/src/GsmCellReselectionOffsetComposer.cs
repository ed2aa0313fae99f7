namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer responsible for creating the CELL_RESELOFFSET message from the hisilicon log message UE_RESELETION_PARAMETER_INDI.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconReselectionParameterInd)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class GsmCellReselectionOffsetComposer : NORRIRA.Refinement.Shared.GsmCellReselectionOffsetComposer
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
            // The reselection parameter message is offered alongside the inherited composition.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconReselectionParameterInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconReselectionParameterInd), this.OnHiSiliconReselectionParameterInd));
        }

        /// <summary>
        /// Creates the default composer.
        /// </summary>
        /// <returns>
        /// The default composer.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmCellReselectionOffsetComposer();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Failed decodes and negative offsets are both dropped without creating anything.
        /// </summary>
        private void OnHiSiliconReselectionParameterInd(HiSiliconReselectionParameterInd msg)
        {
            if (!msg.TryDecodeMessage() || msg.CellReselOffset < 0)
            {
                return;
            }

            // The raw offset is doubled before storing. For example, 5 becomes 10 and 63 becomes
            // 126.
            this.CreateIfChanged(msg.UtcTime, msg.CellReselOffset * 2);
        }

        #endregion
    }
}
