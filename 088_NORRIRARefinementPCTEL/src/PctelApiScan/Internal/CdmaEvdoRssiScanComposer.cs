/*
 * Keeps one channel-sorted list of CDMA RSSI readings merged across concurrent scanner scans, and
 * republishes the list whenever it changes. A scan request registers a scan id with its channel
 * list. Each non-empty response refreshes that scan's time, drops readings of scans silent for
 * over 100 ms, replaces this scan's earlier readings with the new ones in order, and emits the
 * whole list. Empty responses emit an out-of-context result. A successful stop removes the scan
 * and emits the remaining list, or an empty result after the last scan. All handlers share both
 * collections, which are emptied on disconnect.
 */
namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Business;
    using Composer;
    using DataModel;
    using Decoder.Messages.Pctel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.SharedUtility;
    using Domain.Refinement;
    using Equipment.Frames.PCTEL.Items;
    using Equipment.Frames.LANSARO.Items;
    using IdentityRepository;
    using InformationElement;
    using NORRIRA.InformationElement;
    using Refinement.PCTEL.Utility;
    using Refinement.Shared;
    using Refinement.Utility.CdmaScanning;

    /// <summary>
    /// The three dependencies match the three message identities that OnActivate receives.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Pctel)]
    [ComposerDependency(MessageIdentity.RssiChannelScanRequest)]
    [ComposerDependency(MessageIdentity.PctelRssiChannelScanResponse)]
    [ComposerDependency(MessageIdentity.PctelStopScan)]
    public class CdmaEvdoRssiScanComposer :
        Refinement.Shared.CdmaEvdoRssiScanComposer
    {
        /// <summary>
        /// Maps a scan id to its channel list and last update time; an id stays here from its
        /// request or first response until a successful stop or a disconnect.
        /// </summary>
        private readonly Dictionary<Int32, CdmaActiveScanInformation> activeScans;
        /// <summary>
        /// Readings from all active scans, kept ordered by channel number; Create receives the
        /// whole list, so removals must happen before publishing.
        /// </summary>
        private readonly List<CdmaRssiScanDataItem> cdmaEvdoRssiScanDataList;

        public CdmaEvdoRssiScanComposer()
        {
            this.activeScans = new Dictionary<Int32, CdmaActiveScanInformation>();
            this.cdmaEvdoRssiScanDataList = new List<CdmaRssiScanDataItem>();
        }

        /// <summary>
        /// Runs the base task alongside the three PCTEL handlers; each handler gets only messages
        /// whose identity matches its predicate.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<RssiChannelRequestMessage>(
                    msg => msg.IsMessage(MessageIdentity.RssiChannelScanRequest),
                    this.OnPctelApiRssiChannelRequest),
                ComposerTaskBuilder.Receive<RssiChannelResponseMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelRssiChannelScanResponse),
                    this.OnPctelApiRssiChannelResponse),
                ComposerTaskBuilder.Receive<StopScanMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelStopScan),
                    this.OnPctelApiStopScanMessage));
        }

        protected override void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Base handling runs first, then both collections are emptied so no scan or reading
            // outlives the connection.
            base.OnEquipmentDisconnect(ie);

            this.cdmaEvdoRssiScanDataList.Clear();
            this.activeScans.Clear();
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance with empty state, not a copy of this one's scans.
            return new CdmaEvdoRssiScanComposer();
        }

        private void OnPctelApiRssiChannelRequest(RssiChannelRequestMessage msg)
        {
            // Messages that fail to decode are ignored and leave state unchanged.
            if (msg.TryDecodeMessage())
            {
                // Remove old data if RSSI Scan.
                if (msg.Channels.ProtocolCode == 6 || msg.Channels.ProtocolCode == 3 || msg.Channels.ProtocolCode == 5)
                {
                    // Dictionary.Add throws on a duplicate key, so a repeated scan id is removed
                    // first and then replaced with the new channel list and time.
                    if (this.activeScans.ContainsKey(msg.ScanId))
                    {
                        this.activeScans.Remove(msg.ScanId);
                    }

                    // Create new active scan.
                    List<Int32> channels = msg.Channels
                        .Channels
                        .Select(channel => channel.ChannelId)
                        .Select(dummy => (Int32)dummy)
                        .ToList();

                    // A scan not registered here is registered later by the response handler, from
                    // its data blocks' channels.
                    this.activeScans.Add(msg.ScanId, new CdmaActiveScanInformation(channels, msg.UtcTime));
                }
            }
        }

        private void OnPctelApiRssiChannelResponse(RssiChannelResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Undecodable or non-CDMA responses are dropped with no output.
                if (msg.ProtocolCode.IsCdma())
                {
                    // A response with no data blocks skips all bookkeeping and emits an
                    // out-of-context result instead.
                    if (msg.NumberOfDataBlocks > 0)
                    {
                        if (this.activeScans.ContainsKey(msg.ScanId))
                        {
                            // Refreshing the time here keeps this scan out of RemoveOldData's
                            // purge below.
                            this.activeScans[msg.ScanId].LastTimeUpdated = msg.UtcTime;
                        }
                        else
                        {
                            // This should never happen.
                            List<Int32> channels = msg.DataBlocks
                                .Select(channel => channel.Channel.ChannelId)
                                .Select(dummy => (Int32)dummy)
                                .ToList();

                            // The channel list comes from the response's own data blocks, so later
                            // responses and a stop can find this scan id.
                            this.activeScans.Add(
                                msg.ScanId,
                                new CdmaActiveScanInformation(channels, msg.UtcTime));
                        }

                        // Runs before the insert, so only other scans that went quiet are purged
                        // and this response's readings on a shared channel are kept.
                        this.RemoveOldData(msg.UtcTime);

                        // Removes every earlier reading on this scan's registered channels so no
                        // stale value from it survives; the branches above guarantee the id is
                        // present, which the indexer inside requires.
                        this.RemoveDataForScan(msg.ScanId);

                        // Sorted insert.
                        foreach (RssiChannelDataBlock datablock in msg.DataBlocks)
                        {
                            // Create Rssi Data.
                            var channel = new CdmaChannelNumber((Int16)datablock.Channel.ChannelId);
                            // Readings are stored in dBm.
                            var value = new ReceivedSignalStrength(datablock.Value.Value, Unit.Dbm);
                            var cdmaEvdoRssiScanData = new CdmaRssiScanDataItem(channel, value);

                            this.SortedInsert(cdmaEvdoRssiScanData);
                        }

                        // Emits the full merged list, including readings from other still-fresh
                        // scans, not just this response's readings.
                        this.Create(msg.UtcTime, this.cdmaEvdoRssiScanDataList);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Removes readings whose channel is in the scan's registered list, but keeps readings with
        /// no channel value; the scan id must be in activeScans or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private void RemoveDataForScan(Int32 scanId)
        {
            // Remove old data.
            this.cdmaEvdoRssiScanDataList.RemoveAll(
                item =>
                {
                    if (item.Channel.Value == null)
                    {
                        return false;
                    }

                    return this.activeScans[scanId].Channels.Contains(item.Channel.Value.Value);
                });
        }

        /// <summary>
        /// Fast paths append past the end or prepend before the start; anything else, including an
        /// equal or null channel, is appended and re-sorted. Example: from 50, 75, inserting 100
        /// appends, 25 goes to index 0, and 60 and a second 75 are sorted into place, giving 25,
        /// 50, 60, 75, 75, 100.
        /// </summary>
        private void SortedInsert(CdmaRssiScanDataItem rssiScanData)
        {
            // Insert data sorted after channel.
            if (this.cdmaEvdoRssiScanDataList.Count == 0)
            {
                this.cdmaEvdoRssiScanDataList.Add(rssiScanData);
                return;
            }

            // A lifted comparison with a null channel on either side is false, so such items fall
            // through to the re-sort.
            if (this.cdmaEvdoRssiScanDataList[this.cdmaEvdoRssiScanDataList.Count - 1].Channel.Value <
                rssiScanData.Channel.Value)
            {
                this.cdmaEvdoRssiScanDataList.Add(rssiScanData);
                return;
            }

            if (this.cdmaEvdoRssiScanDataList[0].Channel.Value > rssiScanData.Channel.Value)
            {
                this.cdmaEvdoRssiScanDataList.Insert(0, rssiScanData);
                return;
            }

            this.cdmaEvdoRssiScanDataList.Add(rssiScanData);

            // This shouldn't happen unless either the list wasn't
            // empty when it should've been, or the scanner returns
            // the result in an unsorted order...
            this.cdmaEvdoRssiScanDataList.Sort(
                (x, y) =>
                {
                    // Null channels compare equal to everything, so they take no fixed place in
                    // the order.
                    if (y.Channel.Value == null)
                    {
                        return 0;
                    }

                    if (x.Channel.Value == null)
                    {
                        return 0;
                    }

                    return x.Channel.Value.Value.CompareTo(y.Channel.Value.Value);
                });
        }

        /// <summary>
        /// Purges readings on the channels of each scan last updated more than 100 ms before now,
        /// but the stale scan itself stays in activeScans. Example: scan A updated at 10.000 s and
        /// a response at 10.150 s gives 10.000 &lt; 10.050, so A's channels are cleared; at 10.080
        /// s they would be kept.
        /// </summary>
        private void RemoveOldData(UtcTime now)
        {
            foreach (var scanInfo in this.activeScans.Values)
            {
                // Remove old scans.
                if (scanInfo.LastTimeUpdated.Time < now.Time - TimeSpan.FromMilliseconds(100))
                {
                    // Remove old data
                    this.cdmaEvdoRssiScanDataList.RemoveAll(
                        scanData =>
                        {
                            if (scanData.Channel.Value == null)
                            {
                                return false;
                            }

                            return scanInfo.Channels.Contains(scanData.Channel.Value.Value);
                        });
                }
            }
        }

        private void OnPctelApiStopScanMessage(StopScanMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Remove data after receiving StopScan response.
                if (msg.ApiStatus == 0)
                {
                    if (this.activeScans.ContainsKey(msg.ScanId))
                    {
                        // With a single active scan its readings are not removed one by one, since
                        // the whole list is cleared below once the scan is gone.
                        if (this.activeScans.Count > 1)
                        {
                            // If I have many active scans, remove them one by one.
                            this.RemoveDataForScan(msg.ScanId);
                        }

                        // Removal comes after RemoveDataForScan, which needs this id's channel
                        // list, and before the count check that picks the output.
                        this.activeScans.Remove(msg.ScanId);

                        if (this.activeScans.Count == 0)
                        {
                            // Last scan was stopped, send [Empty] and clear all stored data.
                            this.CreateOutOfContext(msg.UtcTime);
                            this.cdmaEvdoRssiScanDataList.Clear();
                        }
                        else
                        {
                            // There are more active scans, send [remaining data].
                            this.Create(msg.UtcTime, this.cdmaEvdoRssiScanDataList);
                        }
                    }
                }
            }
        }
    }
}
