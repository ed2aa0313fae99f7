/*
 * Collects WCDMA RSSI channel-scan results from the PCTEL API per scan id and, after each
 * response, creates one combined list of UARFCNs, RSSIs and bandwidths across all scans. Within a
 * scan, results accumulate while the loop count stays the same and restart when it changes. An
 * empty response or any decoded stop-scan discards all scans and marks the output as out of
 * context.
 */
namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Scanning
{
    using System.Collections.Generic;
    using Business;
    using Composer;
    using DataModel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Pctel;
    using IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Utility.WcdmaScanning;

    /// <summary>
    /// Handles the Rssi Channel Response and Stop Scan messages from the PCTEL API
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PctelApi)]
    [ComposerDependency(MessageIdentity.PctelRssiChannelScanResponse)]
    [ComposerDependency(MessageIdentity.PctelStopScan)]
    public class WcdmaScanningContinuousWaveComposer : Shared.WcdmaScanningContinuousWaveComposer
    {
        /// <summary>
        /// Accumulated channels per scan id; entries are created on demand by responses.
        /// </summary>
        private readonly Dictionary<int, WcdmaContinuousWaveScanData> scanData;

        public WcdmaScanningContinuousWaveComposer()
        {
            this.scanData = new Dictionary<int, WcdmaContinuousWaveScanData>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<RssiChannelResponseMessage>(msg => msg.IsMessage(MessageIdentity.PctelRssiChannelScanResponse), OnRssiChannelResponseMessage),
                ComposerTaskBuilder.Receive<StopScanMessage>(msg => msg.IsMessage(MessageIdentity.PctelStopScan), OnStopScanMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScanningContinuousWaveComposer();
        }

        private void OnRssiChannelResponseMessage(RssiChannelResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            if (msg.ProtocolCode != PctelProtocolCodes.Wcdma)
            {
                return;
            }

            // An empty response clears every scan, not only the one named in the message.
            if (msg.NumberOfDataBlocks <= 0)
            {
                this.scanData.Clear();
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var dataBlocks = msg.DataBlocks;
            // A null block list leaves all state unchanged and emits nothing.
            if (dataBlocks == null)
            {
                return;
            }

            if (!this.scanData.ContainsKey(msg.ScanId))
            {
                this.scanData.Add(msg.ScanId, new WcdmaContinuousWaveScanData());
            }

            var scanDataValue = this.scanData[msg.ScanId];
            // A new loop count starts a fresh pass for this scan. For example, responses for loops
            // 3, 3 and then 4 give two accumulated batches, and the loop-4 data then replaces
            // them.
            if (scanDataValue.LoopCount != msg.LoopCount)
            {
                scanDataValue.Clear();
            }

            scanDataValue.LoopCount = msg.LoopCount;
            foreach (var dataBlock in dataBlocks)
            {
                // The channel id is narrowed to short for the UARFCN, and the channel style code
                // is cast directly to the bandwidth enum.
                var uarfcn = new Uarfcn((short)dataBlock.Channel.ChannelId);
                var rssi = new ReceivedSignalStrength(dataBlock.Value.Value, Unit.Dbm);
                var bandwidth = (WcdmaScanningContinuousWaveBandwidthValue)dataBlock.Channel.ChannelStyleCode;
                scanDataValue.AddChannel(uarfcn, rssi, bandwidth);
            }

            var uarfcns = new List<Uarfcn>();
            var rssis = new List<ReceivedSignalStrength>();
            var bandwidths = new List<WcdmaScanningContinuousWaveBandwidthValue>();
            // The three lists are filled in the same scan order, so equal indices describe the
            // same channel.
            foreach (var singleScan in this.scanData)
            {
                uarfcns.AddRange(singleScan.Value.Channels);
                rssis.AddRange(singleScan.Value.Rssis);
                bandwidths.AddRange(singleScan.Value.Bandwidths);
            }

            this.Create(msg.UtcTime, uarfcns, rssis, bandwidths);
        }

        /// <summary>
        /// Any decoded stop-scan clears all scans, whatever its scan id or status.
        /// </summary>
        private void OnStopScanMessage(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.scanData.Clear();
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
