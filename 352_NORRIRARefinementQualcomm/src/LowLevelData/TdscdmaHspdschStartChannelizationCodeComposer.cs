namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Refinement for the <see cref="ITdscdmaHspdshcStartChannelizationCodeComposer"/> IE extracting the code channel bitmap of the first
    /// downlink DPCH timeslot, carried in the QualcommTdscdmaL1DpchDlConfiguration Qualcomm TD-SCDMA message
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHspdschStartChannelizationCodeComposer : NORRIRA.Refinement.Shared.TdscdmaHspdschStartChannelizationCodeComposer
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
            return new TdscdmaHspdschStartChannelizationCodeComposer();
        }

        /// <summary>
        /// Method called on receiving the QualcommTdscdmaL1DpchDlConfiguration message
        /// </summary>
        /// <param name="msg">QualcommTdscdmaL1DpchDlConfiguration message received</param>
        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            // There is no radio technology check here. A failed decode writes nothing and leaves
            // the previous value.
            if(msg.TryDecodeMessage()==false)
            {
                return;
            }

            // Missing version 1 data or a zero or negative timeslot count marks the value out of
            // context. This also guards the index 0 read below.
            if (msg.OptionalVersion1 == null || msg.OptionalVersion1.numTs <= 0)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                // Index 0 is the first configured timeslot, and its bitmap is passed on as an int.
                // Example: with numTs 3, this reads DlDpchTsInfo[0] while the end-code composer
                // reads DlDpchTsInfo[2].
                this.CreateIfChanged(msg.UtcTime, (int)msg.OptionalVersion1.DlDpchTsInfo[0].codeChBitmap);
            }
        }
    }
}
