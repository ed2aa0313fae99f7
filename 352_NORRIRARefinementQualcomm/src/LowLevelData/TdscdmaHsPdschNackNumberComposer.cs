namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Refinement for the <see cref="ITdscdmaHsPdschNackNumberComposer"/> IE
    /// Supports QualcommTdscdmaL1HsdpaHarqStatistics message, QualcommTdscdmaL1HsdpaHarqStatisticsStructV3  IE version greater than Version3
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommTdscdmaL1HsdpaHarqStatistics)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHsPdschNackNumberComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschNackNumberComposer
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
              ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaHarqStatistics>(
                msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1HsdpaHarqStatistics), OnQualcommTdscdmaL1HsdpaHarqStatistics),
                this.BaseComposerTask);
        }

        /// <summary>
        /// Method called to create the default version of this composer
        /// </summary>
        /// <returns>An instance of this composer</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass, so a default instance keeps the HARQ statistics handler.
            return new TdscdmaHsPdschNackNumberComposer();
        }

        /// <summary>
        /// Method called on receiving the QualcommTdscdmaL1HsdpaHarqStatistics message
        /// </summary>
        /// <param name="msg">QualcommTdscdmaL1HsdpaHarqStatistics message received</param>
        private void OnQualcommTdscdmaL1HsdpaHarqStatistics(QualcommTdscdmaL1HsdpaHarqStatistics msg)
        {
            // Only HSPA or TD-SCDMA as the latest technology lets the message through. Other
            // messages are dropped before decoding.
            if (this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Hspa
              && this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.TdScdma)
            {
                return;
            }

            // Only messages carrying OptionalVerGt3 produce a value. Other layouts and failed
            // decodes are ignored without marking anything out of context.
            if (msg.TryDecodeMessage() && msg.OptionalVerGt3 != null)
            {
                // The NACK count is passed on as the message holds it. No ACK count is involved.
                this.CreateIfChanged(msg.UtcTime, (int)msg.OptionalVerGt3.num_tot_nack_2secs);
            }
        }
    }
}
