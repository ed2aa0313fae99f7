namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    [ComposesInformationElementAttribute(InformationElementIdentity.CdmaEvdoPilotScan)]
    public abstract class CdmaEvdoPilotScanComposer : Composer
    {
        private readonly Dictionary<int, Dictionary<CdmaChannelNumber, ChannelData>> scanDictionary;

        private CdmaEvdoPilotScan latestCdmaEvdoPilotScan;

        private readonly Collection<int> scanIds;
        private readonly HashSet<int> stoppedScans;

        protected CdmaEvdoPilotScanComposer()
            : base()
        {
            this.scanIds = new Collection<int>();
            scanDictionary = new Dictionary<int, Dictionary<CdmaChannelNumber, ChannelData>>();
            this.stoppedScans = new HashSet<int>();
        }

        /// <summary>
        /// For unit testing only.
        /// </summary>
        public Dictionary<int, Dictionary<CdmaChannelNumber, ChannelData>> ScanDictionary
        {
            get
            {
                return scanDictionary;
            }
        }

        protected void Create(UtcTime time)
        {
            if (scanDictionary.Count == 0)
            {
                this.CreateOutOfContext(time);
                return;
            }
            CreateCdmaEvdoPilotScan(time, scanDictionary);
        }

        /// <summary>
        /// Adding multiple scans for the same channel will overwrite the preceding scans
        /// except for those channels that have a preceding scan that has already been stopped.
        /// </summary>
        /// <param name="scanId">Scan id, used to identify scans that should be kept separated</param>
        /// <param name="scanData">The scan data to be added</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Timeout is independent of the identity, but must have this signature")]
        protected void AddPilotScan(int scanId, ChannelData scanData)
        {
            if (!scanDictionary.ContainsKey(scanId))
            {
                int stoppedScanId = -1;
                foreach (KeyValuePair<int, Dictionary<CdmaChannelNumber, ChannelData>> scanItem in this.scanDictionary)
                {
                    foreach (KeyValuePair<CdmaChannelNumber, ChannelData> channelItem in scanItem.Value)
                    {
                        if (channelItem.Key == scanData.ScannedChannelNumber
                            && stoppedScans.Contains(scanItem.Key))
                        {
                            stoppedScanId = scanItem.Key; // Finding a previously stopped scan for this channel number (scanData)
                            break;
                        }
                    }
                    if (stoppedScanId > -1)
                    {
                        break;
                    }
                }
                if (stoppedScanId > -1)
                {
                    this.scanDictionary.Add(scanId, this.scanDictionary[stoppedScanId]); // Reusing Dictionary from the previously stopped scan
                    int index = this.scanIds.IndexOf(stoppedScanId);
                    this.scanIds[index] = scanId; // Replacing previously stopped scan id with current scan id
                    this.scanDictionary.Remove(stoppedScanId); // Removing the Dictionary with the previously stopped scan id as the Dictionary will be re-added at the end of the scan collection
                    this.stoppedScans.Remove(stoppedScanId); // Removing the previously stopped scan id as this scan has been restarted with current scan id
                }
                else
                {
                    this.scanDictionary.Add(scanId, new Dictionary<CdmaChannelNumber, ChannelData>());
                    this.scanIds.Add(scanId);
                }
            }
                
            ChannelData channelScanData = scanData.PilotsPn.Count > 0 ? scanData : null;
            Dictionary<CdmaChannelNumber, ChannelData> scanOfSameChannelNumber = this.scanDictionary[scanId];
            if (!scanOfSameChannelNumber.ContainsKey(scanData.ScannedChannelNumber))
            {
                scanOfSameChannelNumber.Add(scanData.ScannedChannelNumber, channelScanData);
            }
            else
            {
                scanOfSameChannelNumber[scanData.ScannedChannelNumber] = channelScanData;
            }
        }

        protected void CreateCdmaEvdoPilotScan(UtcTime utcTime, IEnumerable<ChannelData> value)
        {
            Dictionary<int, Dictionary<CdmaChannelNumber, ChannelData>> scanData = new Dictionary<int, Dictionary<CdmaChannelNumber, ChannelData>>();
            foreach (ChannelData channelScan in value)
            {
                if (!scanData.ContainsKey(0))
                {
                    scanData.Add(0, new Dictionary<CdmaChannelNumber, ChannelData>());
                }
                scanData[0][channelScan.ScannedChannelNumber] = channelScan;
            }
            this.CreateCdmaEvdoPilotScan(utcTime, scanData);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (latestCdmaEvdoPilotScan != null && latestCdmaEvdoPilotScan.InContext)
            {
                latestCdmaEvdoPilotScan = new CdmaEvdoPilotScan(utcTime, this.ProviderInstanceIdentity);
                this.Send(latestCdmaEvdoPilotScan);
            }
        }

        /// <summary>
        /// Clears all scan data without sending message with removed channel data to client.
        /// </summary>
        /// <remarks>Should only be called when context is out-of-context!</remarks>
        protected void ClearData()
        {
            scanDictionary.Clear();
        }

        /// <summary>
        /// Clears scan data for single <paramref name="scanId"/> without sending message with removed channel data to client.
        /// </summary>
        /// <param name="scanId">Scan id, used to identify scans that should be kept separated</param>
        /// <returns>true if any channel data was cleared; false otherwise</returns>
        /// <remarks>Should only be called when context is out-of-context!</remarks>
        protected bool ClearData(int scanId)
        {
            if (scanDictionary.ContainsKey(scanId))
            {
                var toBeClearedChannels = new Collection<CdmaChannelNumber>();
                foreach (KeyValuePair<CdmaChannelNumber, ChannelData> channelItem in scanDictionary[scanId])
                {
                    if (channelItem.Value != null)
                    {
                        toBeClearedChannels.Add(channelItem.Key);
                    }
                }
                foreach (CdmaChannelNumber channel in toBeClearedChannels)
                {
                    scanDictionary[scanId][channel] = null;
                }
                return toBeClearedChannels.Count > 0;
            }
            return false;
        }

        /// <summary>
        /// Clears scan data for single <paramref name="scanId"/> without sending message with removed channel data to client.
        /// </summary>
        /// <param name="scanId">Scan id, used to identify scans that should be kept separated</param>
        /// <param name="channel">Channel number</param>
        /// <returns>true if any channel data was cleared; false otherwise</returns>
        /// <remarks>Should only be called when context is out-of-context!</remarks>
        protected bool ClearData(int scanId, CdmaChannelNumber channel)
        {
            Dictionary<CdmaChannelNumber, ChannelData> chanDict;
            if (scanDictionary.TryGetValue(scanId, out chanDict))
            {
                ChannelData channelData;
                if (chanDict.TryGetValue(channel, out channelData) && channelData != null)
                {
                    chanDict[channel] = new ChannelData();
                    return true;
                }
            }
            return false;
        }
        
        protected bool Remove(int scanId)
        {
            this.ClearData(scanId);
            if (!this.stoppedScans.Contains(scanId) && this.scanDictionary.ContainsKey(scanId) && this.scanIds.Contains(scanId))
            {
                this.stoppedScans.Add(scanId);
                if (this.stoppedScans.SetEquals(this.scanIds))
                {
                    RemoveAllData(); // Remove scan since all scans are stopped
                }
                return true;
            }
            return false;
        }

        protected bool RemoveAll()
        {
            Boolean anyChannelDataWasCleared = this.scanDictionary.Any();
            RemoveAllData();
            return anyChannelDataWasCleared;
        }

        private void CreateCdmaEvdoPilotScan(UtcTime utcTime, Dictionary<int, Dictionary<CdmaChannelNumber, ChannelData>> scanData)
        {
            List<ChannelData> scan = new List<ChannelData>();    
            // Even if a scanId is marked for removal by the Remover elements scan data is kept until all scans are stopped
            if (this.scanIds.Count > 0)
            {
                foreach (int scanId in this.scanIds)
                {
                    foreach (ChannelData channelData in scanData[scanId].Values)
                    {
                        scan.Add(channelData == null ? null : channelData.Clone());
                    }
                }
            }
            else
            {
                // Separatively scanned frequencies are empty, but generic ones are not
                foreach (Dictionary<CdmaChannelNumber, ChannelData> genericScan in scanData.Values)
                {
                    foreach (ChannelData channelData in genericScan.Values)
                    {
                        scan.Add(channelData == null ? null : channelData.Clone());
                    }
                }
            }
            this.latestCdmaEvdoPilotScan = new CdmaEvdoPilotScan(utcTime, this.ProviderInstanceIdentity, new ScanData(scan));
            this.Send(this.latestCdmaEvdoPilotScan);
        }

        private void RemoveAllData()
        {
            this.scanDictionary.Clear();
            this.stoppedScans.Clear();
            this.scanIds.Clear();
        }
    }
}
