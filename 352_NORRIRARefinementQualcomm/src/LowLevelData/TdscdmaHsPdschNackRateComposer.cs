namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Refinement for the <see cref="ITdscdmaHsPdschNackRateComposer"/> IE
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommTdscdmaL1HsdpaHarqStatistics)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class TdscdmaHsPdschNackRateComposer : NORRIRA.Refinement.Shared.TdscdmaHsPdschNackRateComposer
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
            return new TdscdmaHsPdschNackRateComposer();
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

            // Only messages carrying OptionalVerGt3 with at least one ACK or NACK produce a value.
            // Failed decodes leave the previous value.
            if (msg.TryDecodeMessage() && msg.OptionalVerGt3 != null
              && msg.OptionalVerGt3.num_tot_ack_2secs + msg.OptionalVerGt3.num_tot_nack_2secs > 0)
            {
                // The rate is NACKs over ACKs plus NACKs, given as a fraction with Unit.Ratio
                // rather than as a percentage. The double cast keeps integer division from
                // truncating the result to 0. Example: 5 NACKs and 15 ACKs give 5 / 20 = 0.25.
                this.CreateIfChanged(msg.UtcTime, new PercentageValue((double)msg.OptionalVerGt3.num_tot_nack_2secs / (msg.OptionalVerGt3.num_tot_ack_2secs + msg.OptionalVerGt3.num_tot_nack_2secs), Unit.Ratio));
            }           
        }
    }
}
