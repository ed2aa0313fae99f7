/*
 * Builds RSSI scan records from channel RSSI responses and from top-N signal responses, and emits
 * the merged set of ongoing scans each time one of them changes. Channel responses are kept in
 * epsRssiScanDataTable, one entry per scan id. Top-N measurements are kept in
 * signalScanMeasurements, one entry per scan id and EARFCN. After any update, CreateRssiScan
 * unions both tables and emits the result. A successful stop removes that scan's entries from both
 * tables, and emits an out-of-context record only once both tables are empty. A request message
 * emits a start record but stores nothing.
 */
namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Internal
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Internal;
    using NORRIRA.Refinement.PCTEL.Utility;
    using NORRIRA.Refinement.Utility.EpsScanning;

    #endregion

    // Produces ERS
    /*not to be modified*/
    [ComposerDependency(PctelMessageIdentity.PctelStopScan)]
    [ComposerDependency(PctelMessageIdentity.RssiChannelResponseMessage)]
    [ComposerDependency(PctelMessageIdentity.EnhancedTopNSignalResponseMessage)]
    [ComposerDependency(PctelMessageIdentity.RssiChannelRequestMessage)]
    [ComposerProducerIdentity((ProducerIdentity) PctelProducerIdentity.PctelApiProducer)]
    public partial class EpsRssiScanComposer : NORRIRA.InformationElement.EpsRssiScanComposer
    {
        /// <summary>
        /// Most recent channel RSSI result per scan id. It is replaced by each new response for
        /// that scan and removed on stop.
        /// </summary>
        private readonly Dictionary<int, EpsRssiScanData> epsRssiScanDataTable;
        /// <summary>
        /// Top-N measurements keyed by scan id and EARFCN, each holding a single item with the
        /// accumulated RSSI.
        /// </summary>
        private readonly Dictionary<Tuple<int, Earfcn>, EpsRssiScanData> signalScanMeasurements;

        /// <summary>
        /// Decoding next messages which will be sent from EPS API along with existing one-Pctel Sweep Sync
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // Any of the four message types can arrive next, and each has its own handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RssiChannelRequestMessage>(
                    msg => msg.IsMessage(PctelMessageIdentity.RssiChannelRequestMessage),
                    OnPctelApiRssiChannelRequest),
                ComposerTaskBuilder.Receive<RssiChannelResponseMessage>(
                    msg => msg.IsMessage(PctelMessageIdentity.RssiChannelResponseMessage),
                    OnPctelApiRssiChannelResponse),
                ComposerTaskBuilder.Receive<EnhancedTopNSignalResponseMessage>(
                    msg => msg.IsMessage(PctelMessageIdentity.EnhancedTopNSignalResponseMessage),
                    OnPctelApiEnhancedTopNSignalMessageResponse),
                ComposerTaskBuilder.Receive<StopScanMessage>(
                    msg => msg.IsMessage(PctelMessageIdentity.PctelStopScan),
                    OnPctelApiStopScanMessage));
        }

        /// <summary>
        /// Default implementation of composer
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRssiScanComposer();
        }

        /// <summary>
        /// Decoding the Pctel API RSSI Channel request and create EpsRssiStart
        /// </summary>
        /// <param name="msg"></param>
        private void OnPctelApiRssiChannelRequest(RssiChannelRequestMessage msg)
        {
            // The start record carries only the scan id and is not added to either table, so later
            // merged output does not include it.
            if (msg.TryDecodeMessage() && msg.ProtocolCode.IsLte())
            {
                var rssiData = new EpsRssiScanData(msg.ScanId);
                Create(msg.UtcTime, new List<EpsRssiScanData> {rssiData});
            }
        }

        /// <summary>
        /// Decodes the Rssi responses sent from Eps
        /// </summary>
        /// <param name="msg"></param>
        private void OnPctelApiRssiChannelResponse(RssiChannelResponseMessage msg)
        {
            // Responses that fail to decode, are not LTE, or report no data blocks produce
            // nothing.
            if (!msg.TryDecodeMessage() || !msg.ProtocolCode.IsLte() || msg.NumberOfDataBlocks <= 0)
                return;

            var scanId = msg.ScanId;

            EpsRssiScanData scan;
            {
                // Each data block becomes one item with its channel as an EARFCN and its value in
                // dBm. The band comes from msg.BandCode, so it is the same for every item, and no
                // frequency is attached.
                var rssiChannels =
                    msg.DataBlocks
                       .Select(item => new
                       {
                           item,
                           vs = new ReceivedSignalStrength(item.Value.Value, Unit.Dbm)
                       })
                       .Select(vw => new
                       {
                           xv = vw, 
                           channel = new Earfcn((int) vw.item.Channel.ChannelId)
                       })
                       .Select(vw => new
                       {
                           xv = vw, 
                           band = PctelConversionHelper.GetScannedBand(msg.BandCode)
                       })
                       .Select(p => new EpsRssiScanDataItem(p.xv.channel, p.xv.xv.vs, null, p.band))
                       .ToList();

                // The bandwidth is read from the first block only and applies to the whole scan.
                var bandwidth =
                    PctelConversionHelper.GetScannedBandwidth(msg.DataBlocks[0].Channel.ChannelStyleCode);

                scan = new EpsRssiScanData(scanId, bandwidth, rssiChannels);
            }

            // The latest response for a scan id replaces the earlier one, so the table holds one
            // entry per scan.
            if (epsRssiScanDataTable.ContainsKey(scanId))
                epsRssiScanDataTable[scanId] = scan;
            else
                epsRssiScanDataTable.Add(scanId, scan);

            // The whole merged set is emitted, not just this scan.
            CreateRssiScan(msg.UtcTime);
        }

        /// <summary>
        /// Decoding the Pctel Enhanced Top N Message to supply RSSI measurement
        /// </summary>
        /// <param name="msg"></param>
        private void OnPctelApiEnhancedTopNSignalMessageResponse(EnhancedTopNSignalResponseMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.ProtocolCode.IsLte() &&
                msg.NumberOfAntennaPortCarrierRssi > 0)
            {
                // Responses that give a frequency but no channel are ignored.
                if (!msg.ChannelOrFrequency.ChannelSpecified)
                    return;

                var accumulatedRssi = PctelLteSignalScanHelper.CalculateAccumulatedRssi(msg.AntennaPortCarrierRssi);
                var scanId = msg.ScanId;
                var band = PctelLteSignalScanHelper.GetScannedBand(msg.ChannelOrFrequency);
                var bandwidth = PctelLteSignalScanHelper.GetScannedBandwidth(msg.ChannelOrFrequency);
                var earfcn = PctelLteSignalScanHelper.GetFirstEarfcn(msg.ChannelOrFrequency);

                // When either value is invalid, nothing is stored, but the current merged set is
                // still emitted.
                if (accumulatedRssi.IsValid && earfcn.IsValid)
                {
                    // A later measurement with the same scan id and EARFCN replaces the earlier
                    // one.
                    var key = Tuple.Create(scanId, earfcn);

                    Frequency freq;
                    // The return value is not checked, so the item carries whatever value the out
                    // parameter received.
                    Lte.TryGetFrequency(earfcn, out freq);
                    signalScanMeasurements[key] = new EpsRssiScanData(scanId,
                        bandwidth,
                        new List<EpsRssiScanDataItem>
                        {
                            new EpsRssiScanDataItem(earfcn, accumulatedRssi, freq, band)
                        });

                    CreateRssiScan(msg.UtcTime);
                }
                else
                {
                    CreateRssiScan(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Shared by both response handlers, so every update emits a snapshot of all ongoing scans.
        /// </summary>
        private void CreateRssiScan(UtcTime time)
        {
            var table = MergeOngoingScannings();
            Create(time, table);
        }

        /// <summary>
        /// LINQ Union returns entries from epsRssiScanDataTable first. Any later entry that the
        /// comparer judges equal to one already returned is skipped, so a channel-response entry
        /// wins over a matching top-N entry.
        /// </summary>
        private IEnumerable<EpsRssiScanData> MergeOngoingScannings()
        {
            return epsRssiScanDataTable.Values
                .Union(signalScanMeasurements.Values, new CompareRssiScanDataByEarfcn());
        }

        /// <summary>
        /// Decoding Pctel Stop can message to terminate the RSSI scanning
        /// </summary>
        /// <param name="msg"></param>
        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A failed stop leaves both tables as they were, so the scan keeps appearing in
                // later output.
                if (msg.ApiStatus != ApiStatus.Success)
                    return;

                // A stopped scan can have entries in both tables, so both are cleared.
                ClearRssiScanId(msg.ScanId);
                ClearSignalScanId(msg.ScanId);

                // The end of output is signalled only when no scan of either kind remains.
                if (AnyOngoingRssiScan())
                    return;

                if (AnyOngoingSignalScan())
                    return;

                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void ClearRssiScanId(int scanId)
        {
            epsRssiScanDataTable.Remove(scanId);
        }

        private void ClearSignalScanId(int scanId)
        {
            // The keys are copied with ToList first, because removing entries while enumerating
            // the dictionary's Keys would throw.
            var scanCandidates = signalScanMeasurements.Keys
                .Where(key => key.Item1 == scanId)
                .ToList();

            foreach (var scanCandidate in scanCandidates)
                signalScanMeasurements.Remove(scanCandidate);
        }

        private bool AnyOngoingRssiScan()
        {
            return epsRssiScanDataTable.Any();
        }

        private bool AnyOngoingSignalScan()
        {
            return signalScanMeasurements.Any();
        }
    }
}
