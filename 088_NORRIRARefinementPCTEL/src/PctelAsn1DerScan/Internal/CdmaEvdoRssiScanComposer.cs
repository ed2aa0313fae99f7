/*
 * Builds CDMA and EVDO RSSI scan output from PCTEL RSSI scan result messages. OnActivate sends
 * result messages to this class and sends control, scan, start and stop requests to a session
 * helper. The helper gets callbacks to clear all readings, to remove one scan's readings and to
 * emit output. Each accepted result message refreshes its scan's timestamp and drops the channels
 * of scans idle for more than 100 ms. It then stores its channels' readings by channel number and
 * emits either the stored readings or an out-of-context item.
 */
namespace NORRIRA.Refinement.PCTEL.PctelAsn1DerScan.Internal
{
    using Microsoft.Practices.ObjectBuilder2;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.InformationElement.Scanning;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Utility;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    /// <summary>
    /// The dependency attributes name the same six message identities that OnActivate receives, one
    /// per Receive branch.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Pctel)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ControlRequest)]
    [ComposerDependency(MessageIdentity.PctelIcdControlResponse)]
    [ComposerDependency(MessageIdentity.PctelIcdRssiScanResultMessage)]
    [ComposerDependency(MessageIdentity.Pctel_Icd_ScanRequest)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStartRequestMessage)]
    [ComposerDependency(MessageIdentity.PctelNorriraScanStopRequestMessage)]
    public class CdmaEvdoRssiScanComposer : NORRIRA.InformationElement.CdmaEvdoRssiScanComposer
    {
        /// <summary>
        /// This composer consults the helper only to check that a result's scan id has an active
        /// session.
        /// </summary>
        private readonly PctelAsn1DerRssiScanSessionHelper scanSessionHelper;
        /// <summary>
        /// Holds the latest reading per channel number. A later reading for a channel overwrites
        /// the earlier one, even from another scan, and the sorting gives output in ascending
        /// channel order.
        /// </summary>
        private readonly SortedDictionary<int, CdmaRssiScanDataItem> cdmaEvdoRssiScanDataList;
        /// <summary>
        /// Maps a scan id to the channels that scan has written and the time of its last result, so
        /// readings can be removed scan by scan.
        /// </summary>
        private readonly Dictionary<int, CdmaActiveScanInformation> activeScans;

        public CdmaEvdoRssiScanComposer()
        {
            cdmaEvdoRssiScanDataList = new SortedDictionary<int, CdmaRssiScanDataItem>();
            activeScans = new Dictionary<int, CdmaActiveScanInformation>();
            // Remove and Create are passed as callbacks, so the helper can drop a scan's readings
            // or emit output without reaching these fields.
            scanSessionHelper = new PctelAsn1DerRssiScanSessionHelper(
                () => PctelAsn1DerRssiScanCommon.RemoveAll(cdmaEvdoRssiScanDataList),
                Remove,
                Create,
                new[] { PctelProtocolCodes.CdmaRssiScan, PctelProtocolCodes.EvdoRssiScan });
        }

        protected override IComposerTask OnActivate()
        {
            // Result messages are handled here and every other message type goes to the session
            // helper.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PctelIcdRssiScanResultMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelIcdRssiScanResultMessage),
                    OnPctelIcdRssiScanResultMessage),
                ComposerTaskBuilder.Receive<PctelIcdControlRequest>(
                    msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ControlRequest),
                    scanSessionHelper.OnControlRequest),
                ComposerTaskBuilder.Receive<PctelIcdControlResponse>(
                    msg => msg.IsMessage(MessageIdentity.PctelIcdControlResponse),
                    scanSessionHelper.OnControlResponse),
                ComposerTaskBuilder.Receive<PctelIcdScanRequest>(
                    msg => msg.IsMessage(MessageIdentity.Pctel_Icd_ScanRequest),
                    scanSessionHelper.OnPctelScanRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStartRequestMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStartRequestMessage),
                    scanSessionHelper.OnNorriraScanStartRequest),
                ComposerTaskBuilder.Receive<PctelNorriraScanStopRequestMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelNorriraScanStopRequestMessage),
                    scanSessionHelper.OnNorriraScanStopRequest));
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with empty dictionaries and a new session helper.
            return new CdmaEvdoRssiScanComposer();
        }

        private void OnPctelIcdRssiScanResultMessage(PctelIcdRssiScanResultMessage msg)
        {
            int scanId;
            // Each guard returns without touching state, so a message that fails to decode, lacks
            // a scan id, session, result body or data blocks produces no output.
            if (!msg.TryDecodeMessage() || !PctelAsn1DerCommon.TryGetScanId(msg.Data, out scanId))
            {
                return;
            }

            if (!scanSessionHelper.HasActiveSession(scanId))
            {
                return;
            }

            IeRssiScanResult resultBody;
            if (!PctelAsn1DerRssiScanCommon.TryGetRssiResultBody(msg, out resultBody))
            {
                return;
            }

            IReadOnlyList<IeRssiScanResult.RssiScanDataBlocksElement> blocks = resultBody.RssiScanDataBlocks;
            if (blocks.Count <= 0)
            {
                return;
            }

            CdmaActiveScanInformation activeScanInfo;
            if (!activeScans.TryGetValue(scanId, out activeScanInfo))
            {
                // A scan's first result is stamped with this message's time, so the pruning below
                // cannot drop the scan being processed.
                activeScanInfo = new CdmaActiveScanInformation(new List<int>(), msg.UtcTime);
                activeScans[scanId] = activeScanInfo;
            }
            else
            {
                activeScanInfo.LastTimeUpdated = msg.UtcTime;
            }

            // Pruning runs before this message's channels are stored, so the output never
            // includes channels from stale scans and keeps this message's readings.
            RemoveOldData(msg.UtcTime);

            // Loop through all channels and add all power values to the dictionary
            foreach (var rssiBlk in blocks)
            {
                var rssiScanDataItem = CreateRssiScanDataItem(rssiBlk);
                if (rssiScanDataItem != null && rssiScanDataItem.Channel.Value != null)
                {
                    var channelNumber = rssiScanDataItem.Channel.Value.Value;
                    // A channel is appended even if it is already listed, so the list can hold
                    // repeats; removing an absent channel is harmless.
                    activeScanInfo.Channels.Add(channelNumber);
                    cdmaEvdoRssiScanDataList[channelNumber] = rssiScanDataItem;
                }
            }

            // Output is emitted after every accepted message, even when no block yielded a
            // reading.
            Create(msg.UtcTime);
        }

        private static CdmaRssiScanDataItem CreateRssiScanDataItem(IeRssiScanResult.RssiScanDataBlocksElement rssiBlock)
        {
            // Stays null unless the value action runs, so the caller skips blocks lacking a
            // channel, a number or an accepted value.
            CdmaRssiScanDataItem result = null;

            var rssiScanDataBlock = rssiBlock.RssiScanDataBlock;

            if (rssiScanDataBlock.OptionalChannel != null && rssiScanDataBlock.OptionalChannel.OptionalNumber != null)
            {
                var channel = rssiScanDataBlock.OptionalChannel.OptionalNumber.Value;

                // Values are hundredths of a dBm from -12000 to 0: -8550 becomes -85.5 dBm, while
                // 100 is rejected and leaves the result null.
                PctelAsn1DerCommon.ProcessValueIfExists(rssiScanDataBlock.OptionalValue, value => value >= -12000 && value <= 0, value => result = new CdmaRssiScanDataItem(
                    new CdmaChannelNumber((short)channel),
                    new ReceivedSignalStrength(value / 100.0, Unit.dBm)));
            }

            return result;
        }

        private void Create(UtcTime utcTime)
        {
            // If readings exist they go out in ascending channel order; otherwise an
            // out-of-context item is created for the time.
            if (cdmaEvdoRssiScanDataList.Any())
            {
                Create(utcTime, cdmaEvdoRssiScanDataList.Values);
                return;
            }

            CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Returns true if at least one of the scan's channels was still stored; the scan entry and
        /// its channel list are left in place.
        /// </summary>
        private bool Remove(int scanId)
        {
            var removed = false;

            CdmaActiveScanInformation asi;
            if (activeScans.TryGetValue(scanId, out asi))
            {
                asi.Channels.ForEach(channel => removed |= cdmaEvdoRssiScanDataList.Remove(channel));
            }

            return removed;
        }

        private void RemoveOldData(UtcTime utcTime)
        {
            foreach (var asi in activeScans.Values)
            {
                // A scan last updated at 10.000 s is pruned by a message at 10.150 s, since 10.000
                // < 10.050, but kept at 10.080 s. A pruned scan stays in activeScans with an empty
                // list.
                if (asi.LastTimeUpdated.Time < utcTime.Time - TimeSpan.FromMilliseconds(100))
                {
                    asi.Channels.ForEach(channel =>
                    {
                        cdmaEvdoRssiScanDataList.Remove(channel);
                    });
                    asi.Channels.Clear();
                }
            }
        }
    }
}
