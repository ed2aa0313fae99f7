namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Refinement for the <see cref="ITdscdmaHspdshcEndChannelizationCodeComposer"/> IE extracting the code channel bitmap of the last
    /// downlink DPCH timeslot, carried in the QualcommTdscdmaL1DpchDlConfiguration Qualcomm TD-SCDMA message
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHspdschEndChannelizationCodeComposer : NORRIRA.Refinement.Shared.TdscdmaHspdschEndChannelizationCodeComposer
    {
        /// <summary>
        /// Method called when the composer becomes active
        /// </summary>
        /// <returns>The active Composer Task</returns>
        protected override IComposerTask OnActivate()
        {
            // The receiver checks the message identity as well as its type, and Choice pairs it
            // with the inherited BaseComposerTask.
            return ComposerTaskBuilder.Choice(
                 ComposerTaskBuilder.Receive<QualcommTdscdmaL1DpchDlConfiguration>(
                   msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration), OnQualcommTdscdmaL1DpchDlConfiguration),
                 this.BaseComposerTask);
        }

        /// <summary>
        /// Method called to create the default version of this composer
        /// </summary>
        /// <returns>An instance of this composer</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass, so a default instance keeps the configuration handler.
            return new TdscdmaHspdschEndChannelizationCodeComposer();
        }

        /// <summary>
        /// Method called on receiving the QualcommTdscdmaL1DpchDlConfiguration message
        /// </summary>
        /// <param name="msg">QualcommTdscdmaL1DpchDlConfiguration message received</param>
        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            // There is no radio technology check here, so any configuration that decodes is used.
            // A failed decode writes nothing and leaves the previous value.
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // Missing version 1 data or a zero or negative timeslot count marks the value out of
            // context.
            if (msg.OptionalVersion1 == null || msg.OptionalVersion1.numTs <= 0)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                // numTs - 1 selects the last configured timeslot. For example, numTs 3 reads
                // DlDpchTsInfo[2]. DlDpchTsInfo must hold at least numTs entries. The bitmap is
                // passed on as an int without being split into codes.
                this.CreateIfChanged(msg.UtcTime, (int)msg.OptionalVersion1.DlDpchTsInfo[msg.OptionalVersion1.numTs - 1].codeChBitmap);
            }
        }
    }
}
