namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
   using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Refinement for the <see cref="ITdscdmaHsPdschCrcErrorCountComposer"/> IE
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommTdscdmaL1DlBler)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHsPdschCrcErrorCountComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschCrcErrorCountComposer
    {
        /// <summary>
        /// Method called when the composer becomes active
        /// </summary>
        /// <returns>The active Composer Task</returns>
        protected override IComposerTask OnActivate()
        {
            // The receiver checks the message identity as well as its type, and Choice pairs it
            // with the inherited SharedComposerTask.
            return ComposerTaskBuilder.Choice(
              ComposerTaskBuilder.Receive<QualcommTdscdmaL1DlBler>(
                msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1DlBler), OnQualcommTdscdmaL1DlBler),
                this.SharedComposerTask);
        }

        /// <summary>
        /// Method called to create the default version of this composer
        /// </summary>
        /// <returns>An instance of this composer</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass, so a default instance keeps the handler for this message.
            return new TdscdmaHsPdschCrcErrorCountComposer();
        }

        /// <summary>
        /// Method called on receiving the QualcommTdscdmaL1DlBler message
        /// </summary>
        /// <param name="msg">QualcommTdscdmaL1DlBler message received</param>
        private void OnQualcommTdscdmaL1DlBler(QualcommTdscdmaL1DlBler msg)
        {
            // Only HSPA or TD-SCDMA as the latest technology lets the message through. Other
            // messages are dropped before decoding.
            if (this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Hspa
              && this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.TdScdma)
            {
                return;
            }

            // A failed decode or missing version 3 data produces no output, and the previous value
            // is kept.
            if (msg.TryDecodeMessage() == false || msg.OptionalVersion3 == null || msg.OptionalVersion3.DlCctrchBlerInfo == null)
            {
                return;
            }

            int sumErr = 0;
            foreach (var element in msg.OptionalVersion3.DlCctrchBlerInfo)
            {
                if (element.DlTrchBlerInfo != null)
                {
                    foreach (var item in element.DlTrchBlerInfo)
                    {
                        // Only crcErr is counted here. Entries with a null DlTrchBlerInfo are
                        // skipped.
                        sumErr += (int)item.crcErr;
                    }
                }
            }

            // Unlike the BLER composer, a message with empty lists reports 0, not out of context.
            // Example: transport channels with 3 and 4 errors give 7.
            this.CreateIfChanged(msg.UtcTime, sumErr);
        }
    }
}
