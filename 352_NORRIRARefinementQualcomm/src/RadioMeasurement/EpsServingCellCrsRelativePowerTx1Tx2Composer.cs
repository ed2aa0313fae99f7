/*
 * Turns Qualcomm LTE RxFE AGC reports into averaged differences between the Tx0 and Tx1 power
 * estimates, per receive antenna and for both antennas together. Each accepted AGC sample adds its
 * Tx0 minus Tx1 difference to the buffer of its antenna. Once enough samples exist, the averages
 * are published and all buffers are cleared. Invalid samples are counted per antenna, and too many
 * in a row clears the buffers and marks the value out of context. Serving cell frame timing
 * reports are counted between AGC reports, and the fifth one in a row with no AGC report in
 * between also clears the buffers and marks the value out of context.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.ServingCell;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;


namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.Wcdma3GppRel5UeInternal1)]
    [ComposerDependency(MessageIdentity.QualcommLteLl1RxfeAgc)]
    [ComposerDependency(MessageIdentity.Qualcomm_LTE_Logrecord_qc_lte_ll1_Serving_Cell_Frame_Timing)]
    public class EpsServingCellCrsRelativePowerTx1Tx2Composer : NORRIRA.Refinement.Shared.EpsServingCellCrsRelativePowerTx1Tx2Composer
    {
        /// <summary>
        /// Number of samples in one average. It is also the limit for consecutive invalid samples
        /// (the 21st one triggers) and, multiplied by 4, the trimming bound.
        /// </summary>
        private const int BufferSize = 20;

        /// <summary>
        /// Tx0 minus Tx1 differences from receive antenna index 0; the buffer below holds those
        /// from index 1.
        /// </summary>
        private readonly List<double> rx1Buffer = new List<double>();
        private readonly List<double> rx2Buffer = new List<double>();
        private const int MaximumCellFrameTimingReports = 5;
        private int consecutiveInvalidSamplesRx1;
        private int consecutiveInvalidSamplesRx2;
        /// <summary>
        /// Reset by every AGC report, so it counts only frame timing reports that arrive without
        /// any AGC report in between.
        /// </summary>
        private int numberOfServingCellFrameTimingReportsSinceLatestUpdate;

        protected override IComposerTask OnActivate()
        {
            // The inherited shared task is offered alongside the two Qualcomm message handlers.
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteLl1RxfeAgc>(msg => msg.IsMessage(MessageIdentity.QualcommLteLl1RxfeAgc), OnQualcommLteLl1RxfeAgc),
                ComposerTaskBuilder.Receive<QualcommLteLlServingCellFrameTiming>(msg => msg.IsMessage(MessageIdentity.Qualcomm_LTE_Logrecord_qc_lte_ll1_Serving_Cell_Frame_Timing), OnQualcommLteLlServingCellFrameTiming));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellCrsRelativePowerTx1Tx2Composer();
        }

        private void OnQualcommLteLlServingCellFrameTiming(QualcommLteLlServingCellFrameTiming msg)
        {
            numberOfServingCellFrameTimingReportsSinceLatestUpdate++;
            // Uses == so it fires exactly once when the count reaches 5. Later reports keep
            // counting past 5 without firing again until an AGC report resets the counter.
            if (numberOfServingCellFrameTimingReportsSinceLatestUpdate == MaximumCellFrameTimingReports)
            {
                ClearAllBuffers();
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommLteLl1RxfeAgc(QualcommLteLl1RxfeAgc msg)
        {
            // Reset before any validation, so even an AGC report that is later rejected restarts
            // the frame timing count.
            this.numberOfServingCellFrameTimingReportsSinceLatestUpdate = 0;

            // With no serving cell in context, buffered samples and invalid counters are dropped
            // rather than carried into the next cell.
            if (!IsNotNullAndInContext(this.CurrentServingCellIdentity))
            {
                ClearAllBuffers();
                return;
            }

            // Undecodable messages, or messages of unknown version, are skipped without counting
            // as invalid samples.
            if (!msg.TryDecodeMessage() || msg.OptionalVersionKnown == null)
            {
                return;
            }

            var agcVersionKnown = msg.OptionalVersionKnown;
            var powerEstimateTx0 = agcVersionKnown.PowerEstimateTx0.OptionalValue;
            var powerEstimateTx1 = agcVersionKnown.PowerEstimateTx1.OptionalValue;
            var rxAntenna = agcVersionKnown.RxAntennaIndex;

            if (!IsValidAgcMode(agcVersionKnown.AgcMode) ||
                !powerEstimateTx0.HasValue ||
                !powerEstimateTx1.HasValue)
            {
                IncreaseInvalidSampleCount(rxAntenna);
                CheckMaximumConsecutiveInvalidSamples(msg.UtcTime);
                return;
            }

            // Example: estimates of -80 and -83 give 3. The averaging below treats this value as
            // decibels.
            double diff = powerEstimateTx0.Value - powerEstimateTx1.Value;

            // A report without the ver21 block is treated as primary carrier. Other carriers are
            // not buffered, but the invalid-sample check still runs.
            if (agcVersionKnown.Optionalver21 == null ||
                agcVersionKnown.Optionalver21.CarrierIndex == CarrierIndex.PrimaryCarrier)
            {
                AppendNewValueToCorrectBuffer(diff, rxAntenna);
                CheckCreateAndTrimBuffer(msg.UtcTime);
            }

            CheckMaximumConsecutiveInvalidSamples(msg.UtcTime);
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303", Justification = "No need to store debug strings in resource table.")]
        private void CheckMaximumConsecutiveInvalidSamples(UtcTime utcTime)
        {
            // Strictly greater, so with BufferSize 20 it fires on the 21st consecutive invalid
            // sample on either antenna.
            if (consecutiveInvalidSamplesRx1 > BufferSize || consecutiveInvalidSamplesRx2 > BufferSize)
            {
                ClearAllBuffers();
                CreateOutOfContext(utcTime);
                CreateDebugInformation(utcTime, "CRS TX1/TX2 out of context");
            }
        }

        private void IncreaseInvalidSampleCount(byte rxAntenna)
        {
            // Antenna 0 counts toward Rx1 and every other index counts toward Rx2, unlike the
            // append below, which accepts only indices 0 and 1.
            if (rxAntenna == 0)
            {
                consecutiveInvalidSamplesRx1++;
            }
            else
            {
                consecutiveInvalidSamplesRx2++;
            }
        }

        private void ClearAllBuffers()
        {
            rx1Buffer.Clear();
            rx2Buffer.Clear();
            consecutiveInvalidSamplesRx1 = 0;
            consecutiveInvalidSamplesRx2 = 0;
        }

        private static bool IsValidAgcMode(int agcMode)
        {
            return agcMode == 2 || agcMode == 5 || agcMode == 6;
        }

        private void AppendNewValueToCorrectBuffer(double diff, byte rxAntenna)
        {
            // Antenna indices other than 0 and 1 are neither buffered nor reset their invalid
            // counter.
            if (rxAntenna == 0)
            {
                rx1Buffer.Add(diff);
                consecutiveInvalidSamplesRx1 = 0;
            }
            else if (rxAntenna == 1)
            {
                rx2Buffer.Add(diff);
                consecutiveInvalidSamplesRx2 = 0;
            }
        }

        private void CheckCreateAndTrimBuffer(UtcTime utcTime)
        {
            // An average is published when both buffers are full, or when one is full and the
            // other is empty. With 20 and 7 samples nothing is published, so the full buffer keeps
            // growing until the other also reaches 20.
            if (rx1Buffer.Count >= BufferSize && rx2Buffer.Count >= BufferSize)
            {
                CalculateAverageAndCreate(utcTime);
                ClearAllBuffers();
            }
            else if (rx1Buffer.Count >= BufferSize && !rx2Buffer.Any())
            {
                CalculateAverageAndCreate(utcTime);
                ClearAllBuffers();
            }
            else if (!rx1Buffer.Any() && rx2Buffer.Count >= BufferSize)
            {
                CalculateAverageAndCreate(utcTime);
                ClearAllBuffers();
            }

            // Trimming still runs when a buffer stays partly filled, for example when one antenna
            // keeps reporting while the other holds a few samples.
            TrimBufferExcess(rx1Buffer);
            TrimBufferExcess(rx2Buffer);
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303", Justification = "No need to store debug strings in resource table.")]
        private void CalculateAverageAndCreate(UtcTime utcTime)
        {
            // Offsets of the newest 20 samples. A negative offset means that buffer is short, and
            // it contributes an empty list, giving a null average for that antenna.
            int rx1LastBuffer = rx1Buffer.Count - BufferSize;
            int rx2LastBuffer = rx2Buffer.Count - BufferSize;

            List<double> rx1LastValues = rx1LastBuffer >= 0 ? rx1Buffer.GetRange(rx1LastBuffer, BufferSize) : new List<double>();
            List<double> rx2LastValues = rx2LastBuffer >= 0 ? rx2Buffer.GetRange(rx2LastBuffer, BufferSize) : new List<double>();

            double? rx1Average = CalculateLinearAverageOverLastElements(rx1LastValues);
            double? rx2Average = CalculateLinearAverageOverLastElements(rx2LastValues);
            // The combined average is taken over the union of both windows, which is 40 samples,
            // or 20 when one antenna is empty.
            double? bothAverage = CalculateLinearAverageOverLastElements(rx1LastValues.Concat(rx2LastValues));

            Create(utcTime, bothAverage, rx1Average, rx2Average);
            // Counts are logged before the caller clears the buffers, so they can exceed 20 and
            // show how many samples accumulated.
            CreateDebugInformation(utcTime, string.Format(CultureInfo.InvariantCulture, "{0} / {1} buffered samples", rx1Buffer.Count, rx2Buffer.Count));
        }

        private void CreateDebugInformation(UtcTime utcTime, string message)
        {
            var debugInformation = new NORRIRA.Business.DebugInformation(DebugInformationKey.NorriraRefinement, message);
            NORRIRA.InformationElement.DebugInformation.Create(utcTime, ProviderInstanceIdentity, debugInformation);
        }

        /// <summary>
        /// Converts each dB sample to linear, takes the arithmetic mean, and converts the result
        /// back to dB. An empty sequence yields null instead of dividing by zero.
        /// </summary>
        private static double? CalculateLinearAverageOverLastElements(IEnumerable<double> sampleList)
        {
            double linearSum = 0.0;
            int count = 0;

            foreach (double sample in sampleList)
            {
                linearSum += DecibelConverter.ConvertToLinear(sample);
                count++;
            }

            if (count > 0)
            {
                double averageDb = DecibelConverter.ConvertToDecibel(linearSum / count);
                return averageDb;
            }
            return new double?();
        }

        private static void TrimBufferExcess(List<double> list)
        {
            // Once a buffer exceeds 80 entries, it is cut back to its newest 20. For example, 81
            // entries drop the oldest 61.
            if (list.Count > 4 * BufferSize)
            {
                list.RemoveRange(0, list.Count - BufferSize);
            }
        }
    }
}
