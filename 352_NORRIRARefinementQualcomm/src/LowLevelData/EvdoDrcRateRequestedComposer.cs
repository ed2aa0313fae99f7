namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// This class calculates the EvDO Drc Rate Requested
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommGsmAndEvdoEndpoint)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAirLinkSummary)]
    public class EvdoDrcRateRequestedComposer : Shared.EvdoDrcRateRequestedComposer
    {
        /// <summary>
        /// The value in bits per second for each DRC rate, indexed by the DRC rate.
        /// </summary>
        private static readonly uint[] DrcValues = { 0, 38400, 76800, 153600, 307200, 307200, 614400, 614400, 921600, 1228800, 1228800, 1843200, 2457600, 1536000, 3072000 };

        /// <summary>
        /// Used to calculate DRC rate requested received
        /// </summary>
        private AverageCalculator drcRequestedAverage;

        /// <summary>
        /// This composer is called when new messages are received
        /// </summary>
        /// <returns>return composer task to run on</returns>
        protected override IComposerTask OnActivate()
        {
            // This composer reads the raw air link summary and produces the per-message requested
            // rate that the average composers consume.
            return ComposerTaskBuilder.Choice(

                        // if Qualcomm1xEvdoAirLinkSummary received, create a new Average Drc Rate Requested Ie
                         ComposerTaskBuilder.Receive<Qualcomm1xEvdoAirLinkSummary>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAirLinkSummary), this.OnQualcommEvdoAirLinkSummaryMessage),

                         // reset out-of-content
                         this.BaseComposerTask);
        }

        /// <summary>
        /// Creates this object in the identity it was at when loaded from file.
        /// </summary>
        /// <returns>
        /// returns the composer
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoDrcRateRequestedComposer();
        }

        /// <summary>
        /// Called when an Evdo Air Link Summary message is received
        /// </summary>
        /// <param name="msg">Air Link Summary</param>
        private void OnQualcommEvdoAirLinkSummaryMessage(Qualcomm1xEvdoAirLinkSummary msg)
        {
            // Decode the log record
            if (msg.TryDecodeMessage())
            {
                // See if we got the drc buffer
                this.drcRequestedAverage = null;
                if (msg.Contents.Any())
                {
                    // A new calculator is created for each message, so the average covers only
                    // this message's DRC buffers.
                    this.drcRequestedAverage = new AverageCalculator();

                    // Go through the drc buffer.
                    foreach (IeQ_1xEvDoAirLinkSummaryContents contents in msg.Contents)
                    {
                        foreach (byte drcBuffer in contents.DrcBuffer.DrcBufferArray)
                        {
                            // Convert DRC rate to bps
                            byte drcRate = drcBuffer;

                            // Ignoring DRC values between 0xF to 0xFF.
                            if (drcRate < 15)
                            {
                                // DRC 0 passes the check above and converts to 0 bps, so it is
                                // averaged in as a zero sample and lowers the result. The
                                // received-rate composer skips it instead.
                                uint bpsRate = ConvertDrcRateToBitsPerSecond(drcRate);

                                // Feed the average calculator.
                                this.drcRequestedAverage.AddSample(bpsRate);
                            }
                        }
                    }
                }

                // Calculate the average.
                if (this.drcRequestedAverage != null)
                {
                    // Dividing bps by 1000 gives kbps. For example, buffer values of 38400 and
                    // 76800 average to 57600 bps, which is published as 57.6 kbps.
                    double average = this.drcRequestedAverage.CalculateAverage() / 1000;
                    double averageThroughput = RoundDoubleToTenths(average);
                    this.Create(msg.UtcTime, new Throughput(averageThroughput, Unit.kbps));
                }
                else
                {
                    // This branch is reached when the current message has no contents.
                    // The field is cleared for each message.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Takes in a drcRate and finds the true value in bps from the DrcValues array.
        /// </summary>
        /// <param name="drcRate">The drc rate to find the true value for.</param>
        /// <returns>The true value of the rate in bits per second.</returns>
        private static uint ConvertDrcRateToBitsPerSecond(uint drcRate)
        {
            // The guard excludes 0 as well as 15 and above, and both map to 0 bps.
            if ((drcRate > 0) && (drcRate < 15))
            {
                return DrcValues[drcRate];
            }

            return 0;
        }

        /// <summary>
        /// Rounds to one digit after the decimal, similar to Math.Round but other sources use a different rounding scheme.
        /// </summary>
        /// <param name="val">val to round</param>
        /// <returns>new value after rounding</returns>
        private static double RoundDoubleToTenths(double val)
        {
            // Halves round upward, so 12.25 becomes 12.3, where Math.Round's to-even rule would
            // give 12.2.
            val = Math.Floor((val * 10) + 0.5);
            return val / 10;
        }
    }
}
