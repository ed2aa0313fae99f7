/*
 * Rebuilds CDMA spectrum sweeps from scanner traffic as parallel lists of signal strengths and
 * frequencies. A fast-scan request records the start frequency and half its resolution bandwidth.
 * Each following response turns its sampled data blocks into RSSI values in dBm and computes each
 * sample's frequency from those two fields. A successful stop-scan message clears both fields and
 * marks the output out of context. A response therefore needs a preceding request: without one, or
 * after a stop, every sample is placed at 0 MHz.
 */
using Frequency = NORRIRA.Business.Frequency;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Common;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Scanning
{
    [ComposerDependency(MessageId.PhoenixApiStopScanRequest)]
    [ComposerProducerIdentity(Identities.PctelApiScan)]
    [ComposerDependency(MessageId.PhoenixApiCdmaFastScanRequest)]
    [ComposerDependency(MessageId.PhoenixApiCdmaFastScanResponse)]
    public class CdmaScannedSpectrumComposer : NORRIRA.Refinement.Shared.CdmaScannedSpectrumComposer
    {
        /// <summary>
        /// Spacing in megahertz between adjacent samples, set to half the request's resolution
        /// bandwidth.
        /// </summary>
        private double scanResolutionBandwidth;
        /// <summary>
        /// Frequency of sample 0, treated as megahertz when the frequencies are built.
        /// </summary>
        private double scanStartFrequency;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                                             ComposerTaskBuilder.Receive<SpectrumAnalysisRequestMessage>(
                                                 msg => msg.IsMessage(
                                                     MessageId.PhoenixApiCdmaFastScanRequest),
                                                 OnSpectrumAnalysisRequestMessage),
                                             ComposerTaskBuilder.Receive<SpectrumAnalysisResponseMessage>(
                                                 msg => msg.IsMessage(
                                                     MessageId.PhoenixApiCdmaFastScanResponse),
                                                 OnSpectrumAnalysisResponseMessage), ComposerTaskBuilder.Receive<StopScanMessage>(
                                                                                         msg =>
                                                                                         msg.IsMessage(
                                                                                             MessageId.
                                                                                                 PhoenixApiStopScanRequest), OnPctelApiStopScanMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaScannedSpectrumComposer();
        }

        void OnSpectrumAnalysisRequestMessage(SpectrumAnalysisRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                scanStartFrequency = msg.StartFrequency;
                // Example: a start of 869.0 and a resolution bandwidth of 0.03 give a step of
                // 0.015, so sample 4 sits at 869.0 + 0.015 × 4 = 869.06 MHz.
                scanResolutionBandwidth = msg.ResolutionBandwidth/2;
            }
        }

        void OnSpectrumAnalysisResponseMessage(SpectrumAnalysisResponseMessage msg)
        {

            // Undecodable or non-CDMA responses are ignored entirely; they neither emit data nor
            // mark the output out of context.
            if (!msg.TryDecodeMessage() ||
                !msg.ProtocolCode.IsCdma())
            {
                return;
            }

            if (msg.NumberOfDataBlocks > 0)
            {

                ReadOnlyCollection<FloatSampledValue> points = msg.DataBlocks;
                List<ReceivedSignalStrength> rssis = new List<ReceivedSignalStrength>();
                List<Frequency> freqs = new List<Frequency>();

                // Both lists are filled in the same loop, so index i in the RSSI list matches
                // index i in the frequency list.
                for (int i = 0; i < points.Count; i++)
                {
                    rssis.Add(new ReceivedSignalStrength(points[i].Value, Unit.Dbm));
                    freqs.Add(new Frequency(scanStartFrequency + (scanResolutionBandwidth*i), Unit.Megahertz));
                }
                // An empty data block list yields nothing, even when the header reports blocks.
                if (points.Count > 0)
                {
                    base.CreateRssi(msg.UtcTime, rssis);
                    base.CreateFrequency(msg.UtcTime, freqs);
                }
            }
            else
            {
                // A response reporting zero data blocks marks the spectrum out of context.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Only an OK stop resets the scan state; a stop with any other status leaves the last
            // request's values in force.
            if (msg.ApiStatus == ApiStatus.Ok)
            {
                scanStartFrequency = 0;
                scanResolutionBandwidth = 0;
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
