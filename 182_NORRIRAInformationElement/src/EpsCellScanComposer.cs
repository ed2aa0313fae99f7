/*
 * Collects LTE cell scan results grouped by scan id and then by EARFCN, and sends them together as
 * one EpsCellScan element. AddCellScan stores or replaces entries, and a new scan id takes over
 * the group of an earlier id that already holds the same EARFCN. ClearData blanks entries, and
 * Remove(scanId) marks a scan stopped, wiping everything once every known scan is stopped. Create
 * then sends either the current contents or an out-of-context element. The three collections are
 * shared state: scanIds lists the keys of scanDictionary in output order, and stoppedScans is a
 * subset of scanIds.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsCellScan)]
    public abstract class EpsCellScanComposer : Composer
    {
        protected EpsCellScanComposer()
        {
            scanIds = new Collection<int>();
            stoppedScans = new HashSet<int>();
            scanDictionary = new Dictionary<int, Dictionary<Earfcn, EpsCellScanData>>();
        }

        protected void Create(UtcTime time)
        {
            // The dictionary is empty only before the first add or after a full wipe; ClearData
            // keeps keys, so cleared entries are still sent in context.
            if (scanDictionary.Count == 0)
            {
                CreateEpsCellScanOutOfContext(time);
            }
            else
            {
                CreateEpsCellScan(time, scanDictionary);
            }
        }

        protected void CreateEpsCellScanOutOfContext(UtcTime utcTime)
        {
            // Sends only right after an in-context element, so repeated calls, or calls before any
            // element, send nothing.
            if (latestEpsCellScan != null && latestEpsCellScan.InContext)
            {
                latestEpsCellScan = new EpsCellScan(utcTime, ProviderInstanceIdentity);
                Send(latestEpsCellScan);
            }
        }

        /// <summary>
        /// Scan id mapped to the latest data for each EARFCN that scan reported.
        /// </summary>
        readonly Dictionary<int, Dictionary<Earfcn, EpsCellScanData>> scanDictionary;

        EpsCellScan latestEpsCellScan;

        /// <summary>
        /// Scan ids in first-seen order; a taken-over id is replaced at the same index, which keeps
        /// the output order stable.
        /// </summary>
        readonly Collection<int> scanIds;
        /// <summary>
        /// Ids passed to Remove; when this set equals scanIds, all data is wiped.
        /// </summary>
        readonly HashSet<int> stoppedScans;

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Timeout is independent of the identity, but must have this signature")]
        protected void AddCellScan(int scanId, EpsCellScanData scanData)
        {
            if (scanDictionary.ContainsKey(scanId) == false)
            {
                int existingScanId = -1;

                // Finds the first group already holding this EARFCN; both loops stop at the first
                // match.
                foreach (var scanIdAndMatchingScanData in scanDictionary)
                {
                    foreach (var matchingScanData in scanIdAndMatchingScanData.Value)
                    {
                        if (matchingScanData.Key == scanData.ScannedEarfcn)
                        {
                            existingScanId = scanIdAndMatchingScanData.Key;
                            break;
                        }
                    }

                    if (existingScanId > -1)
                    {
                        break;
                    }
                }

                if (existingScanId > -1)
                {
                    // Example: scan 3 holds EARFCN 100 at scanIds index 0. AddCellScan(7, data for
                    // 100) moves that group to key 7, puts 7 at index 0 and drops 3 from
                    // stoppedScans.
                    scanDictionary.Add(scanId, scanDictionary[existingScanId]);

                    scanDictionary.Remove(existingScanId);

                    var existingScanIdIndex = scanIds.IndexOf(existingScanId);

                    scanIds[existingScanIdIndex] = scanId;

                    stoppedScans.Remove(existingScanId);
                }
                else
                {
                    scanDictionary.Add(scanId, new Dictionary<Earfcn, EpsCellScanData>());

                    scanIds.Add(scanId);
                }
            }

            // The key is present now, either existing, taken over or just added.
            var scanDictionaryOfScanId = scanDictionary[scanId];

            // Data for a known EARFCN is replaced even when the channel limit has been reached.
            if (scanDictionaryOfScanId.ContainsKey(scanData.ScannedEarfcn))
            {
                scanDictionaryOfScanId[scanData.ScannedEarfcn] = scanData;
            }
            else
            {
                // New EARFCNs are added only while the total across all scans is below the
                // collection dimension's max index; beyond that they are dropped without notice.
                if (TotalScannedChannelCount < ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.InformationElementCollection))
                {
                    scanDictionaryOfScanId.Add(scanData.ScannedEarfcn, scanData);
                }
            }
        }

        /// <summary>
        /// Replaces stored data with an empty EpsCellScanData but keeps the key, so the EARFCN is
        /// still sent as a placeholder. A null earfcn clears every valid entry of the scan; a valid
        /// one clears only the matching entry. Returns true if anything was cleared, and false for
        /// an unknown scan id.
        /// </summary>
        protected bool ClearData(int scanId, Earfcn earfcn = null)
        {
            if (scanDictionary.ContainsKey(scanId))
            {
                // Keys are collected first so the dictionary is not written to while it is being
                // enumerated.
                Collection<Earfcn> earfcnsToBeCleared = new Collection<Earfcn>();

                foreach (var kvp in scanDictionary[scanId])
                {
                    // Entries that are null or hold an invalid EARFCN are skipped and not counted
                    // as cleared.
                    if (kvp.Value != null && kvp.Value.ScannedEarfcn.IsValid)
                    {
                        if (earfcn == null || (earfcn.IsValid && kvp.Value.ScannedEarfcn.Equals(earfcn)))
                        {
                            earfcnsToBeCleared.Add(kvp.Key);
                        }
                    }
                }

                foreach (var value in earfcnsToBeCleared)
                {
                    scanDictionary[scanId][value] = new EpsCellScanData();
                }

                return (earfcnsToBeCleared.Count > 0);
            }

            return false;
        }

        /// <summary>
        /// Clears the scan's data before any check, so even a false result can leave entries
        /// blanked. Returns false if the scan is already stopped or unknown. Example: with ids
        /// {1,2}, Remove(1) keeps the data and Remove(2) makes stoppedScans equal {1,2}, which
        /// wipes everything, so the next Create sends an out-of-context element.
        /// </summary>
        protected bool Remove(int scanId)
        {
            ClearData(scanId);

            if (stoppedScans.Contains(scanId))
            {
                return false;
            }

            if (scanDictionary.ContainsKey(scanId) == false)
            {
                return false;
            }

            if (scanIds.Contains(scanId) == false)
            {
                return false;
            }

            stoppedScans.Add(scanId);

            if (stoppedScans.SetEquals(scanIds))
            {
                RemoveAllData();
            }

            return true;
        }

        protected bool RemoveAll()
        {
            // Reports true whenever any scan id existed, even one whose group held no entries.
            var hadData = scanDictionary.Any();

            RemoveAllData();

            return hadData;
        }

        /// <summary>
        /// Removes the EARFCN from every group but leaves the scan ids, so a group can become
        /// empty; returns true if any group held it.
        /// </summary>
        protected bool Remove(Earfcn earfcn)
        {
            var removed = false;

            foreach (var dictionaries in scanDictionary.Values)
            {
                removed |= dictionaries.Remove(earfcn);
            }

            return removed;
        }

        /// <summary>
        /// Counts every stored entry, cleared placeholders included; this count is what the add
        /// limit is checked against.
        /// </summary>
        int TotalScannedChannelCount
        {
            get { return scanDictionary.Sum(kvp => kvp.Value.Count); }
        }

        /// <summary>
        /// Valid entries are sent through Clone(). Null or invalid entries become an
        /// EpsCellScanData built from the EARFCN key alone, so every stored key yields exactly one
        /// value.
        /// </summary>
        void CreateEpsCellScan(UtcTime utcTime, Dictionary<int, Dictionary<Earfcn, EpsCellScanData>> scanData)
        {
            var scanValues = new List<EpsCellScanValue>();

            // When scan ids exist, the output follows their first-seen order; otherwise it follows
            // the dictionary's own enumeration order.
            if (scanIds.Count > 0)
            {
                foreach (var scanId in scanIds)
                {
                    foreach (var earfcn in scanData[scanId].Keys)
                    {
                        if (scanData[scanId][earfcn] != null && scanData[scanId][earfcn].ScannedEarfcn.IsValid)
                        {
                            scanValues.Add(new EpsCellScanValue(scanData[scanId][earfcn].Clone()));
                        }
                        else
                        {
                            scanValues.Add(new EpsCellScanValue(new EpsCellScanData(earfcn)));
                        }
                    }
                }
            }
            else
            {
                foreach (var dictionaryOfScanData in scanData.Values)
                {
                    foreach (var earfcn in dictionaryOfScanData.Keys)
                    {
                        if (dictionaryOfScanData[earfcn] != null && dictionaryOfScanData[earfcn].ScannedEarfcn.IsValid)
                        {
                            scanValues.Add(new EpsCellScanValue(dictionaryOfScanData[earfcn].Clone()));
                        }
                        else
                        {
                            scanValues.Add(new EpsCellScanValue(new EpsCellScanData(earfcn)));
                        }
                    }
                }
            }

            latestEpsCellScan = new EpsCellScan(utcTime, ProviderInstanceIdentity, scanValues.AsReadOnly());
            Send(latestEpsCellScan);
        }

        /// <summary>
        /// All three collections are cleared together so that the invariants between them hold.
        /// </summary>
        void RemoveAllData()
        {
            scanDictionary.Clear();
            scanIds.Clear();
            stoppedScans.Clear();
        }
    }
}
