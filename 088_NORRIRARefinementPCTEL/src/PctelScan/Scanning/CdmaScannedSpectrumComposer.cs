/*
 * Turns spectrum analysis messages from a CDMA scan into paired lists of RSSI and frequency
 * points. It reports out-of-context when a message carries no data, or when the scanner stops and
 * goes idle. Each sample in the RSSI array becomes one RSSI value and one frequency at the same
 * index, and both lists are published with CreateRssi and CreateFrequency.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.PctelScan)]
    [ComposerDependency(MessageIdentity.PctelSpectrumAnalysisDataMessage)]
    [ComposerDependency(MessageIdentity.PctelStopScanMessage)]
    public class CdmaScannedSpectrumComposer : Shared.CdmaScannedSpectrumComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<PctelSpectrumAnalysisDataMessage>(msg => msg.IsMessage(MessageIdentity.PctelSpectrumAnalysisDataMessage), this.OnPctelSpectrumAnalysisDataMessage),
                ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage(MessageIdentity.PctelStopScanMessage), this.OnPctelStopScanMessage));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaScannedSpectrumComposer();
        }

        private void OnPctelSpectrumAnalysisDataMessage(PctelSpectrumAnalysisDataMessage msg)
        {
		// Messages that fail to decode or are not CDMA are dropped with no output; the protocol is
		// read from the header, which this check reaches before the OptionalCORRECT block is
		// tested for null.
		if (!msg.TryDecodeMessage() || !msg.Header.ProtocolScanned.IsCdma())
		{
			return;
		}

            if (msg.OptionalCORRECT == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var codeDomainData = msg.OptionalCORRECT.OptionalScanDataRssi_x100;
            if (codeDomainData != null && codeDomainData.Count > 0)
            {
                var startFrequency = msg.OptionalCORRECT.StartFrequency;
                // Points are spaced by half the resolution bandwidth: with a start of 869000 kHz
                // and ResolutionBw 30, indexes 0, 1 and 2 map to 869000, 869015 and 869030 kHz.
                var frequencyOffset = msg.OptionalCORRECT.ResolutionBw / 2;

                var rssiData = new List<ReceivedSignalStrength>();
                var frequencyData = new List<Frequency>();
                for (var index = 0; index < codeDomainData.Count; index++)
                {
                    // Each sample is scaled by 100, so -9050 becomes -90.5 dB.
                    rssiData.Add(new ReceivedSignalStrength(codeDomainData[index] / 100d, Unit.Decibel));
                    frequencyData.Add(new Frequency(startFrequency + frequencyOffset * index, Unit.Kilohertz));
                }

                this.CreateRssi(msg.UtcTime, rssiData);
                this.CreateFrequency(msg.UtcTime, frequencyData);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A stop with any other status produces nothing.
            if (msg.Status == PctelStatus.Idle)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
