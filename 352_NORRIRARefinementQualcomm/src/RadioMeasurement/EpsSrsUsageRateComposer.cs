namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using Composer;
    using DataModel;
    using Domain.Refinement;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Refinement.Utility;

    /// <summary>
    ///     The composer for EpsSrsUsageRate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteLl1SrsTxReport)]
    public class EpsSrsUsageRateComposer : global::NORRIRA.Refinement.Shared.EpsSrsUsageRateComposer
    {
        /// <summary>
        ///     Creates an instance of Qualcomm's EpsSrsUsageRateComposer with default values.
        /// </summary>
        public EpsSrsUsageRateComposer()
        {
        }

        /// <summary>
        ///     Activates the composer.
        /// </summary>
        /// <returns>
        ///     The Composer task which defines the behavior and operation of this composer.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteLl1SrsTxReport>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteLl1SrsTxReport), this.OnQualcommLteLl1SrsTxReport));
        }

        /// <summary>
        ///     Handles the creation of a new <see cref="EpsSrsUsageRateComposer"/>.
        /// </summary>
        /// <returns>
        ///     The created <see cref="EpsSrsUsageRateComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsSrsUsageRateComposer();
        }

        /// <summary>
        ///     Handles the <see cref="QualcommLteLl1SrsTxReport" /> message and calculates
        ///     EpsSrsUsageRate information element based on that message.
        /// </summary>
        /// <param name="msg">
        ///     The received message.
        /// </param>
        private void OnQualcommLteLl1SrsTxReport(QualcommLteLl1SrsTxReport msg)
        {
            // Only enabled records are counted. The denominator is NumberOfRecords as reported,
            // not the number of records enumerated.
            int numberOfSrs = 0;
            if (!msg.TryDecodeMessage())
            {
                // An undecodable message emits nothing, not even an out-of-context value.
                return;
            }

            // Version 2 takes precedence, and version 3 is used only when version 2 is absent. If
            // neither is present, nothing is emitted.
            if (msg.OptionalVersion2 != null)
            {
                if (msg.OptionalVersion2.NumberOfRecords > 0 && msg.OptionalVersion2.OptionalRecords != null)
                {
                    foreach (var record in msg.OptionalVersion2.OptionalRecords)
                    {
                        if (record.UeSrsEnable == SrsEnabledBit.Enabled)
                        {
                            numberOfSrs++;
                        }
                    }

                    // The rate is the enabled fraction, e.g. 3 enabled out of 4 records gives
                    // 0.75. NumberOfRecords is above zero here, so the division is defined.
                    this.Create(msg.UtcTime, new PercentageValue((double)numberOfSrs / msg.OptionalVersion2.NumberOfRecords));
                }
                else
                {
                    // A payload with no records marks the rate out of context rather than
                    // reporting zero.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
            else if (msg.OptionalVersion3 != null)
            {
                if (msg.OptionalVersion3.NumberOfRecords > 0 && msg.OptionalVersion3.OptionalRecords != null)
                {
                    foreach (var record in msg.OptionalVersion3.OptionalRecords)
                    {
                        if (record.UeSrsEnable == SrsEnabledBit.Enabled)
                        {
                            numberOfSrs++;
                        }
                    }

                    this.Create(msg.UtcTime, new PercentageValue((double)numberOfSrs / msg.OptionalVersion3.NumberOfRecords));
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
