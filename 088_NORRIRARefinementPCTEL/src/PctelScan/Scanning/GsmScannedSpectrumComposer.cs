/*
 * Adds PCTEL spectrum analysis handling to the shared GSM scanned spectrum composer. Each decoded
 * GSM spectrum message yields its sweep averaging count and two parallel read-only lists, one RSSI
 * and one frequency per bin. A spectrum message without RSSI data, or a successful stop scan,
 * marks the data out of context instead. Messages that fail to decode, and spectrum messages for
 * other protocols, are ignored.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    [ComposerDependency(MessageIdentity.IdentityPctelMessageStopScan)]
    [ComposerProducerIdentity(ProducerIdentity.TLTE_PCTEL)]
    [ComposerDependency(MessageIdentity.PctelSpectrumAnalysisDataMessage)]
    public class GsmScannedSpectrumComposer : Shared.GsmScannedSpectrumComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The base task stays in the choice so the shared composer still gets its own
            // messages; each receiver matches on message identity as well as type.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<PctelSpectrumAnalysisDataMessage>(msg => msg.IsMessage(MessageIdentity.PctelSpectrumAnalysisDataMessage), OnPctelSpectrumAnalysisDataMessage), ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage(MessageIdentity.IdentityPctelMessageStopScan), OnPctelStopScanMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmScannedSpectrumComposer();
        }

        private void OnPctelSpectrumAnalysisDataMessage(PctelSpectrumAnalysisDataMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Spectrum data for any other scanned protocol is dropped without an out-of-context
            // marker.
            if (msg.Header.ProtocolScanned == PctelProtocolCodes.Gsm)
            {
                // A missing or empty RSSI list ends the message with an out-of-context marker, so
                // the sweep count is not reported either.
                if (msg.OptionalCORRECT == null || msg.OptionalCORRECT.OptionalScanDataRssi_x100 == null)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                if (msg.OptionalCORRECT.OptionalScanDataRssi_x100.Count <= 0)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                base.CreateGsmScannedSpectrumAnalysisNumberOfSweepsToAverage(msg.UtcTime, msg.OptionalCORRECT.NumberOfSweepsToAverage);

                var startFrequency = msg.OptionalCORRECT.StartFrequency;
                // Bins are spaced by half the resolution bandwidth: with a start of 935,000,000
                // and ResolutionBw 200,000, bin 3 lies at 935,300,000 Hz.
                var resolutionBandwidthInHz = msg.OptionalCORRECT.ResolutionBw/2;

                var rssi = msg.OptionalCORRECT.OptionalScanDataRssi_x100;
                var receivedSignalList = new List<ReceivedSignalStrength>();
                var frequencyList = new List<Frequency>();

                for (var i = 0; i < rssi.Count; i++)
                {
                    // Values arrive scaled by 100, so -8550 becomes -85.5 dBm; index i of both
                    // lists describes the same bin.
                    receivedSignalList.Add(new ReceivedSignalStrength(rssi[i]/100.0, Unit.DecibelMilliWatt));
                    frequencyList.Add(new Frequency(startFrequency + resolutionBandwidthInHz*i, Unit.Hertz));
                }

                if (rssi.Count > 0)
                {
                    base.CreateGsmScannedSpectrumAnalysisDownlinkRssiWithoutClone(msg.UtcTime, receivedSignalList.AsReadOnly());
                }

                base.CreateGsmScannedSpectrumAnalysisDownlinkFrequencyWithoutClone(msg.UtcTime, frequencyList.AsReadOnly());
            }
        }

        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Only a stop scan with Ok status closes the context; other statuses leave it
            // unchanged.
            if (msg.Status == PctelStatus.Ok)
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
