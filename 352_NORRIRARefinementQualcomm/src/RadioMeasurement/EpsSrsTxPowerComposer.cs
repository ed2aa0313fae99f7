/*
 * Derives one composite sounding reference signal transmit power from Qualcomm LTE LL1 SRS TX
 * reports. For each decoded report it walks the records of whichever optional version block is
 * present, with version 2 checked before version 3. It keeps only records whose SRS is enabled and
 * whose dBm power lies within the class bounds. Kept powers are averaged in linear units and
 * converted back to decibels for Create, and a report with no kept record is marked out of
 * context.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using Composer;
    using DataModel;
    using Domain.Refinement;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Refinement.Qualcomm.Utility;

    /// <summary>
    ///     The composer for EpsSrsTxPower.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteLl1SrsTxReport)]
    public class EpsSrsTxPowerComposer : global::NORRIRA.Refinement.Shared.EpsSrsTxPowerComposer
    {
        /// <summary>
        /// Inclusive bounds in dBm: a record at -51 or 50 is skipped and does not count toward the
        /// average.
        /// </summary>
        private const int MinSrsTransmitPower = -50;
        private const int MaxSrsTransmitPower = 49;

        /// <summary>
        ///     Creates an instance of Qualcomm's EpsSrsTxPowerComposer with default values.
        /// </summary>
        public EpsSrsTxPowerComposer()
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
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteLl1SrsTxReport>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteLl1SrsTxReport), this.OnQualcommLteLl1SrsTxReport));
        }

        /// <summary>
        ///     Handles the creation of a new <see cref="EpsSrsTxPowerComposer"/>.
        /// </summary>
        /// <returns>
        ///     The created <see cref="EpsSrsTxPowerComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsSrsTxPowerComposer();
        }

        /// <summary>
        ///     Handles the <see cref="QualcommLteLl1SrsTxReport" /> message and calculates
        ///     EpsSrsTxPower information element based on that message.
        /// </summary>
        /// <param name="msg">
        ///     The received message.
        /// </param>
        private void OnQualcommLteLl1SrsTxReport(QualcommLteLl1SrsTxReport msg)
        {
            // If decoding fails, the method returns without creating anything, not even an
            // out-of-context value.
            if (msg.TryDecodeMessage())
            {
                // Counts the records that pass both the enable check and the range check. It is
                // the divisor of the average, and it stays zero when no record qualifies.
                var numberOfActiveRxAntennas = 0;
                var accumulatedTransmitPower = 0.0;

                // When version 2 is present, version 3 is never examined, even if version 2 has no
                // records. That case falls through to out of context.
                if (msg.OptionalVersion2 != null)
                {
                    if (msg.OptionalVersion2.NumberOfRecords > 0 && msg.OptionalVersion2.OptionalRecords != null)
                    {
                        foreach (var record in msg.OptionalVersion2.OptionalRecords)
                        {
                            if (record.UeSrsEnable == SrsEnabledBit.Enabled)
                            {
                                var transmitPower = record.SrsTransmitPower_dBm;
                                if (transmitPower >= MinSrsTransmitPower && transmitPower <= MaxSrsTransmitPower)
                                {
                                    numberOfActiveRxAntennas++;
                                    // Powers are summed in linear units because adding dBm values
                                    // directly does not add the powers they represent.
                                    accumulatedTransmitPower += DecibelConverter.ConvertToLinear(transmitPower);
                                }
                            }
                        }
                    }
                }
                else if (msg.OptionalVersion3 != null && msg.OptionalVersion3.NumberOfRecords > 0 && msg.OptionalVersion3.OptionalRecords != null)
                {
                    foreach (var record in msg.OptionalVersion3.OptionalRecords)
                    {
                        if (record.UeSrsEnable == SrsEnabledBit.Enabled)
                        {
                            var transmitPower = record.SrsTransmitPower_dBm;
                            if (transmitPower >= MinSrsTransmitPower && transmitPower <= MaxSrsTransmitPower)
                            {
                                numberOfActiveRxAntennas++;
                                accumulatedTransmitPower += DecibelConverter.ConvertToLinear(transmitPower);
                            }
                        }
                    }
                }

                if (numberOfActiveRxAntennas > 0)
                {
                    // With power-ratio decibels, records at 10 and 20 dBm become 10 and 100, which
                    // average to 55, or about 17.4 dBm, rather than the 15 dBm an average of
                    // decibel values would give.
                    var compositeTransmitPower = DecibelConverter.ConvertToDecibel(accumulatedTransmitPower / numberOfActiveRxAntennas);
                    this.Create(msg.UtcTime, compositeTransmitPower);
                }
                else
                {
                    // Reached when neither version block yields a record that is both enabled and
                    // within range, including when both blocks are absent.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
