using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Internal
{
    [ComposerProducerIdentity(ProducerIdentity.PCTEL)]
    [ComposerDependency(MessageIdentity.PctelRssiScanDataMessage)]
    [ComposerDependency(MessageIdentity.IdentityPctelMessageStopScan)]
    public class CdmaEvdoRssiScanComposer : Shared.CdmaEvdoRssiScanComposer
    {
        private const int MillisecondsToBeConsideredOld = 100;

        /// <summary>
        /// Information we need to keep about an active scan since its last update
        /// </summary>
        private class ActiveScanInformation
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ActiveScanInformation"/> class
            /// </summary>
            /// <param name="channels">The channel being received in the scan</param>
            /// <param name="lastTimeUpdated">The time of the update</param>
            internal ActiveScanInformation(List<int> channels, UtcTime lastTimeUpdated)
            {
                Channels = channels;
                LastTimeUpdated = lastTimeUpdated;
            }

            /// <summary>
            /// Gets or sets the channels being received in the scan
            /// </summary>
            internal List<int> Channels { get; private set; }

            /// <summary>
            /// Gets or sets The time of the update
            /// </summary>
            internal UtcTime LastTimeUpdated { get; set; }
        }

        private readonly Dictionary<int, ActiveScanInformation> activeScans;
        private readonly List<CdmaRssiScanDataItem> cdmaEvdoRssiScanDataList;

        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaEvdoRssiScanComposer"/> class
        /// </summary>
        public CdmaEvdoRssiScanComposer()
        {
            activeScans = new Dictionary<int, ActiveScanInformation>();
            cdmaEvdoRssiScanDataList = new List<CdmaRssiScanDataItem>();
        }
        
        /// <summary>
        /// Builds the composer's task tree
        /// </summary>
        /// <returns>A ComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                // Read the shared base tasks
                base.BaseComposerTask,

                // Receive a scan data
                ComposerTaskBuilder.Receive<PctelRssiScanDataMessage>(
                    msg => msg.IsMessage(MessageIdentity.PctelRssiScanDataMessage), OnPctelRssiScanDataMessage),

                // Receive stop scan request
                ComposerTaskBuilder.Receive<PctelStopScanMessage>(
                    msg => msg.IsMessage(MessageIdentity.IdentityPctelMessageStopScan), OnPctelStopScanMessage));
        }

        /// <summary>
        /// Called when the equipment is disconnected.
        /// </summary>
        /// <param name="ie">The EquipmentDisconnect IE</param>
        protected override void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.OnEquipmentDisconnect(ie);
            // Both collections are emptied so that data from before the disconnect cannot reappear
            // after a reconnect.
            cdmaEvdoRssiScanDataList.Clear();
            activeScans.Clear();
        }

        /// <summary>
        /// Create default instance of a composer. Do not recompose the object
        /// </summary>
        /// <returns>a computed composer</returns>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaEvdoRssiScanComposer();
        }

        /// <summary>
        /// Remove all data for the scan with the corrsponding ID
        /// </summary>
        /// <param name="scanId">The scan ID who's data shlud be removed</param>
        private void RemoveDataForScan(int scanId)
        {
            // Any scan ID passed here must be in activeScans, or the indexer throws. Items with a
            // null channel are never removed.
            cdmaEvdoRssiScanDataList.RemoveAll(item => item.Channel.Value != null && activeScans[scanId].Channels.Contains((int)item.Channel.Value));
        }

        /// <summary>
        /// Sorts the data before inserting it in the list of the CDMA scans
        /// </summary>
        /// <param name="rssiScanData">The new data item to insert</param>
        private void SortedInsert(CdmaRssiScanDataItem rssiScanData)
        {
            // The list is assumed sorted by channel. Appending or prepending covers in-order
            // arrivals, and everything else falls back to a full sort.
            if (this.cdmaEvdoRssiScanDataList.Count == 0)
            {
                this.cdmaEvdoRssiScanDataList.Add(rssiScanData);
                return;
            }

            short? lastScannedIndex = this.cdmaEvdoRssiScanDataList[this.cdmaEvdoRssiScanDataList.Count - 1].Channel.Value;
            if (rssiScanData.Channel.Value != null && lastScannedIndex != null && lastScannedIndex < rssiScanData.Channel.Value)
            {
                // The new channel comes after the last one in the list
                this.cdmaEvdoRssiScanDataList.Add(rssiScanData);
                return;
            }

            short? minIndex = this.cdmaEvdoRssiScanDataList[0].Channel.Value;
            if (rssiScanData.Channel.Value != null && minIndex != null && minIndex > rssiScanData.Channel.Value)
            {
                // The new channel comes before the first one in the list
                this.cdmaEvdoRssiScanDataList.Insert(0, rssiScanData);
                return;
            }

            // Equal channels and null channels reach this point, because both shortcuts use strict
            // comparisons.
            this.cdmaEvdoRssiScanDataList.Add(rssiScanData);

            this.cdmaEvdoRssiScanDataList.Sort((x, y) => 
            {
                // A null channel compares equal to everything, so where null items end up after
                // sorting is not defined.
                if((int?)y.Channel.Value == null)
                {
                    return 0;
                }

                if ((int?)x.Channel.Value == null)
                {
                    return 0;
                }

                short a = (short)x.Channel.Value;
                return a.CompareTo(y.Channel.Value.Value);
            });
        }

        /// <summary>
        /// Removes data item whose scan is more than 100 ms old
        /// </summary>
        /// <param name="now">Time as more than 100 ms old</param>
        private void RemoveOldData(UtcTime now)
        {
            // A scan whose last update is more than 100 ms before now loses its channel data but
            // stays in activeScans.
            foreach (ActiveScanInformation scanInfo in this.activeScans.Values)
            {
                UtcTime time = scanInfo.LastTimeUpdated;
                DateTime safeTime = now.Time - TimeSpan.FromMilliseconds(MillisecondsToBeConsideredOld);
                if (time.Time < safeTime)
                {
                    this.cdmaEvdoRssiScanDataList.RemoveAll(scanData =>
                        {
                            if ((int?)scanData.Channel.Value == null)
                            {
                                // If the channel is null, keep the data item
                                return false;
                            }

                            return scanInfo.Channels.Contains((int)scanData.Channel.Value);
                        });
                }
            }
        }

        /// <summary>
        /// Event handler for PCTEL Stop Scan Reqeust messages
        /// </summary>
        /// <param name="msg">The PCTEL request message</param>
        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Stop request is ACCEPTED
            if (msg.Status == PctelStatus.ACCEPTED)
            {
                // Stops that were not accepted, or that name an unknown scan, change nothing.
                if (this.activeScans.ContainsKey(msg.ScanNumber))
                {
                    // When this is the last active scan, its data need not be removed here because
                    // the whole list is cleared below.
                    if (this.activeScans.Count > 1)
                    {
                        this.RemoveDataForScan(msg.ScanNumber);
                    }

                    this.activeScans.Remove(msg.ScanNumber);

                    if (this.activeScans.Count == 0)
                    {
                        // Out of context is signalled and the list emptied without creating a
                        // final result.
                        this.CreateOutOfContext(msg.UtcTime);
                        this.cdmaEvdoRssiScanDataList.Clear();
                        return;
                    }

                    this.Create(msg.UtcTime, this.cdmaEvdoRssiScanDataList);
                }
            }
        }

        /// <summary>
        /// Event handler for PCTEL RSSI data messages
        /// </summary>
        /// <param name="msg">The RSSI data message</param>
        private void OnPctelRssiScanDataMessage(PctelRssiScanDataMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalCORRECT == null || msg.OptionalCORRECT.ProtocolScanned.IsCdma() == false)
            {
                return;
            }

            // A CDMA message without scan data ends the context but leaves the active scans and
            // the list as they are.
            if (msg.OptionalCORRECT.OptionalScanData == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }
            else 
            {
                bool narrowbandInterferenceMatch = CheckNarrowbandInterferenceParams(msg.OptionalCORRECT);

                if (this.activeScans.ContainsKey(msg.OptionalCORRECT.ScanNumber) == false)
                {
                    // The channel set of a scan is captured only from its first message. Later
                    // messages just refresh the time, so removal always uses the channels seen
                    // first.
                    List<int> channels =
                        new List<int>(msg.OptionalCORRECT.OptionalScanData.Count);

                    foreach (var element in msg.OptionalCORRECT.OptionalScanData)
                    {
                        channels.Add((int)element.Channel);
                    }
                    this.activeScans.Add(
                        msg.OptionalCORRECT.ScanNumber, new ActiveScanInformation(channels, msg.UtcTime));
                }
                else
                {
                    this.activeScans[msg.OptionalCORRECT.ScanNumber].LastTimeUpdated = msg.UtcTime;
                }
                
                // Runs before the new readings go in, so only other scans can be found stale here
                // and this message's readings on a shared channel are kept.
                this.RemoveOldData(msg.UtcTime);

                // This drops the previous readings of this scan before the new ones go in, so each
                // channel appears once. Matching is by channel number, so readings from another
                // scan on the same channel are dropped too.
                this.RemoveDataForScan(msg.OptionalCORRECT.ScanNumber);

                double rssi_sum = 0;
                // For all data elements in the message, add it to the master list
                foreach (var element in msg.OptionalCORRECT.OptionalScanData)
                {
                    CdmaChannelNumber cdmaChannel =
                        new CdmaChannelNumber((short)element.Channel);
                    ReceivedSignalStrength rssi =
                        new ReceivedSignalStrength(element.Rssi_x100 / 100.0, Unit.dB);
                    CdmaRssiScanDataItem item =
                        new CdmaRssiScanDataItem(cdmaChannel, rssi);

                    this.SortedInsert(item);
                    rssi_sum += element.Rssi_x100 / 100.0;
                }
                // The divisor is the block count reported in the message, not the number of
                // elements summed.
                double rssi_avg = rssi_sum / msg.OptionalCORRECT.NofDataBlocksReturned;

                if (narrowbandInterferenceMatch)
                {
                    // Mark the channels that stand out from the average as narrowband interferers
                    foreach (CdmaRssiScanDataItem scanData in this.cdmaEvdoRssiScanDataList)
                    {
                        double? scanValue = scanData.Rssi.ToDouble(Unit.dB);
                        // For example, with an average of -90 dB, a reading of -86.5 dB is
                        // flagged, but one of exactly -87 dB is not.
                        if (scanValue != null && scanValue.Value - rssi_avg > 3) // exceeds rssi average by more than 3dB
                        {
                            scanData.InterfererType = InterfererTypeValue.NarrowBandInterferer;
                        }
                        else
                        {
                            scanData.InterfererType = InterfererTypeValue.NonInterferer;
                        }
                    }
                }

                this.Create(msg.UtcTime, this.cdmaEvdoRssiScanDataList);
            }
        }

        /// <summary>
        /// Checks whether the scan resolution allows a narrowband interference check
        /// </summary>
        /// <param name="msg">The message containing the data elements</param>
        /// <returns>True if a band that needs to be checked was used</returns>
        private static bool CheckNarrowbandInterferenceParams(PctelRssiScanDataMessage.TagCORRECT msg)
        {
            bool returnBool = false;
            float NBFilterBW_kHz = -1;

            short channel = -1;
            if (msg.NofDataBlocksReturned > 0)
            {
                channel = (short)msg.OptionalScanData[0].Channel;
            }

            PctelBandCodes usedBand = msg.BandUsed;
            switch (usedBand)
            {
                case PctelBandCodes.IDEN_700_800_STANDARD:
                    NBFilterBW_kHz = 30;
                    break;
                case PctelBandCodes.IDEN_700_800_ALTERNATIVE:
                    NBFilterBW_kHz = 30;
                    break;
                case PctelBandCodes.CDMA_US:
                    NBFilterBW_kHz = 50;
                    break;
                case PctelBandCodes.CDMA_BC10:
                    NBFilterBW_kHz = 50;
                    break;
                case PctelBandCodes.AWS_US:
                    NBFilterBW_kHz = 50;
                    break;
                case PctelBandCodes.LOWER_700_B:
                    NBFilterBW_kHz = 30;
                    break;
                case PctelBandCodes.LOWER_700_C:
                    NBFilterBW_kHz = 12.5f;
                    break;
                case PctelBandCodes.USER:
                    // For USER bands the channel comes from the first data element and is -1 when
                    // no blocks were returned. Channels 1039 to 1423 use 20 kHz and channels 54 to
                    // 300 use 25 kHz. Any other channel gets no check.
                    if (channel > 300)
                    {
                        if (channel >= 1039 && channel <= 1423)
                        {
                            NBFilterBW_kHz = 20;
                        }
                    }
                    else if (channel >= 54)
                    {
                        NBFilterBW_kHz = 25;
                    }
                    break;
                default:
                    break;
            }

            // A bandwidth still at -1 means the band or channel allows no narrowband check, so the
            // method returns false.
            if (NBFilterBW_kHz > -1)
            {
                float totalPointsToExpect = 625 / NBFilterBW_kHz;
                // The element count must equal twice the rounded-up ratio plus one. For example,
                // 50 kHz gives 625 / 50 = 12.5, rounded up to 13, so 27 points; 12.5 kHz gives 101
                // points and 30 kHz gives 43. The tolerance is there because an int is compared
                // with a double.
                if (Math.Abs(msg.OptionalScanData.Count - (Math.Ceiling(totalPointsToExpect) * 2 + 1)) < 0.0001)
                {
                    returnBool = true;
                }
            }

            return returnBool;
        }

    }
}
