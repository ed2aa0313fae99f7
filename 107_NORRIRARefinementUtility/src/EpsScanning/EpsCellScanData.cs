/*
 * Holds the result of scanning one EPS channel: the scanned EARFCN with its band, bandwidth,
 * duplex mode and channel RSSI, plus one EpsCellScanDataItem per cell, keyed by cell id. Items
 * enter through the constructor's dictionary or through AddItem. Each list property builds a fresh
 * list on every read, holding one field from each item. Setting the EARFCN can rewrite the duplex
 * mode from the band the EARFCN falls in, so the order in which the constructor and Clone assign
 * fields decides which duplex mode is kept. OnCompareTo orders instances by the channel fields
 * first, then by item count, then by the items' SchRq values.
 */
namespace NORRIRA.Refinement.Utility.EpsScanning
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    #region EpsCellScanData

    [Serializable]
    public partial class EpsCellScanData : BusinessEntity<EpsCellScanData>, ICloneable<EpsCellScanData>
    {
        public const int InvalidTaskId = Int32.MinValue;

        /// <summary>
        /// Keyed by cell id. Being readonly fixes only the reference; AddItem and ClearItems still
        /// change the contents.
        /// </summary>
        private readonly Dictionary<int, EpsCellScanDataItem> scanDataDict;
        /// <summary>
        /// Backing field for ScannedEarfcn. The setter compares a new value against it to decide
        /// whether to derive a new duplex mode.
        /// </summary>
        private Earfcn tempEarfcn;
        private ScannedBand scannedBand;
        private ScannedBandwidth scannedBandwidth;
        private ReceivedSignalStrength channelRssi;
        private EpsDuplexMode duplexMode;

        public EpsCellScanData Clone()
        {
            // DuplexMode comes last in the initializer, so the source's mode overwrites whatever
            // the ScannedEarfcn setter derived from the copied EARFCN.
            var cloneObject = new EpsCellScanData
                                {
                                    ScannedEarfcn = ScannedEarfcn.Clone(),
                                    ScannedBand = ScannedBand,
                                    ScannedBandwidth = ScannedBandwidth,
                                    ChannelRssi = ChannelRssi.Clone(),
                                    DuplexMode = DuplexMode
                                };

            // Items go through AddItem, so only keys from 0 to 503 with non-null items carry over.
            // Each item is cloned rather than shared with the source.
            foreach (var scanDataKey in this.scanDataDict.Keys)
            {
                cloneObject.AddItem(scanDataKey, this.scanDataDict[scanDataKey].Clone());
            }

            return cloneObject;
        }

        /// <summary>
        /// The shorter constructors fill in missing arguments with the invalid band, the invalid
        /// bandwidth or Ambiguous duplex mode, then delegate to the full constructor.
        /// </summary>
        public EpsCellScanData(Earfcn earfcn, ReceivedSignalStrength channelRssi, Dictionary<int, EpsCellScanDataItem> scanData)
            : this(earfcn, ScannedBand.BandInvalid, ScannedBandwidth.BandwidthInvalid, EpsDuplexMode.Ambiguous, channelRssi, scanData)
        {
        }

        public EpsCellScanData(Earfcn earfcn, ScannedBand scannedBand, ScannedBandwidth scannedBandwidth, ReceivedSignalStrength channelRssi, Dictionary<int, EpsCellScanDataItem> scanData)
            : this(earfcn, scannedBand, scannedBandwidth, EpsDuplexMode.Ambiguous, channelRssi, scanData)
        {
        }

        public EpsCellScanData(Earfcn earfcn, EpsDuplexMode duplexMode, ReceivedSignalStrength channelRssi, Dictionary<int, EpsCellScanDataItem> scanData)
            : this(earfcn, ScannedBand.BandInvalid, ScannedBandwidth.BandwidthInvalid, duplexMode, channelRssi, scanData)
        {
        }

        public EpsCellScanData(Earfcn earfcn, ScannedBand scannedBand, ScannedBandwidth scannedBandwidth, EpsDuplexMode duplexMode, ReceivedSignalStrength channelRssi, Dictionary<int, EpsCellScanDataItem> scanData)
        {
            // Set first, so the ScannedEarfcn setter sees InvalidValue as the current EARFCN. Any
            // different EARFCN then counts as a change and triggers the band lookup.
            this.tempEarfcn = Earfcn.InvalidValue;

            this.ScannedEarfcn = earfcn ?? Earfcn.InvalidValue;
            this.ScannedBand = scannedBand;
            this.ScannedBandwidth = scannedBandwidth;
            // Assigned after the EARFCN, so the passed mode replaces any mode the ScannedEarfcn
            // setter has just derived.
            this.DuplexMode = duplexMode;
            this.ChannelRssi = channelRssi ?? ReceivedSignalStrength.InvalidValue;
            // The caller's dictionary is stored by reference, so later changes made through either
            // side are seen by both. A null argument becomes an empty dictionary.
            this.scanDataDict = scanData ?? new Dictionary<int, EpsCellScanDataItem>();
        }

        /// <summary>
        /// Returns null for a cell id with no item instead of throwing.
        /// </summary>
        public EpsCellScanDataItem this[int key]
        {
            get
            {
                EpsCellScanDataItem value;
                return this.scanDataDict.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>
        /// XOR of the channel fields, the item count and the duplex mode. These are the same fields
        /// OnCompareTo checks before it reaches SchRq.
        /// </summary>
        public override int GetHashCode()
        {
            // The dictionary adds only its item count, so two instances holding equal items hash
            // the same.
            return this.ScannedEarfcn.GetHashCode() ^
                   this.ScannedBand.GetHashCode() ^
                   this.ScannedBandwidth.GetHashCode() ^
                   this.ChannelRssi.GetHashCode() ^
                   this.scanDataDict.Count.GetHashCode() ^
                   this.DuplexMode.GetHashCode();
        }

        /// <summary>
        /// Accepts cell ids from 0 to 503 inclusive with a non-null item. An existing id is
        /// overwritten and the call still returns true. For example, AddItem(504, item) and
        /// AddItem(7, null) both return false and leave the items unchanged.
        /// </summary>
        public bool AddItem(int cellId, EpsCellScanDataItem item)
        {
            if ((cellId >= 0) && (cellId < 504) && (null != item))
            {
                this.scanDataDict[cellId] = item;
                return true;
            }

            return false;
        }

        public void ClearItems()
        {
            this.scanDataDict.Clear();
        }

        public Earfcn ScannedEarfcn
        {
            get
            {
                return this.tempEarfcn;
            }

            private set
            {
                // Also update the duplex mode.
                if ((value != this.ScannedEarfcn) && Lte.TryGetBand(value, out Band tempBand))
                {
                    // A paired band gives Fdd and any other band gives Tdd. If the value equals
                    // the current EARFCN or has no band, the duplex mode stays as it was.
                    this.DuplexMode = tempBand is PairedBand ? EpsDuplexMode.Fdd : EpsDuplexMode.Tdd;
                }

                this.tempEarfcn = value;
            }
        }

        public ScannedBand ScannedBand
        {
            get
            {
                return this.scannedBand;
            }

            private set
            {
                this.scannedBand = value;
            }
        }

        public ScannedBandwidth ScannedBandwidth
        {
            get
            {
                return this.scannedBandwidth;
            }

            private set
            {
                this.scannedBandwidth = value;
            }
        }

        public ReceivedSignalStrength ChannelRssi
        {
            get
            {
                return this.channelRssi;
            }

            private set
            {
                this.channelRssi = value;
            }
        }

        public EpsDuplexMode DuplexMode
        {
            get
            {
                return this.duplexMode;
            }
            private set
            {
                this.duplexMode = value;
            }
        }

        /// <summary>
        /// Builds a new list on every read, so the result is a snapshot that later AddItem or
        /// ClearItems calls do not change.
        /// </summary>
        public IReadOnlyList<int> CellIdentities
        {
            get
            {
                var cellIdentities = new List<int>();
                foreach (var id in this.scanDataDict.Keys)
                {
                    cellIdentities.Add(id);
                }

                return cellIdentities.AsReadOnly();
            }
        }

        public int NumberOfCells
        {
            get { return this.scanDataDict.Keys.Count; }
        }

        /// <summary>
        /// Like the other per-cell lists, this walks the same dictionary. Position i here and in
        /// CellIdentities therefore refers to the same cell while the items are unchanged. An empty
        /// dictionary gives an empty list.
        /// </summary>
        public IReadOnlyList<ReceivedSignalStrength> PschRp
        {
            get
            {
                var pschRpList = new List<ReceivedSignalStrength>();

                foreach (var entry in this.scanDataDict)
                {
                    pschRpList.Add(entry.Value.PschRp);
                }

                return pschRpList.AsReadOnly();
            }
        }

        public IReadOnlyList<ReceivedSignalStrength> SschRp
        {
            get
            {
                var sschRpList = new List<ReceivedSignalStrength>();

                foreach (var entry in this.scanDataDict)
                {
                    sschRpList.Add(entry.Value.SschRp);
                }

                return sschRpList.AsReadOnly();
            }
        }

        /// <summary>
        /// Returned as a plain List behind the IReadOnlyList interface. A new list is built on
        /// every read.
        /// </summary>
        public IReadOnlyList<Double?> SchRq
        {
            get
            {
                var sschRqList = new List<double?>();

                foreach (var entry in this.scanDataDict)
                {
                    sschRqList.Add(entry.Value.SchRq);
                }

                return sschRqList;
            }
        }

        public IReadOnlyList<Double?> CarrierFrequencyOffset
        {
            get
            {
                var foffsetList = new List<double?>();

                foreach (var entry in this.scanDataDict)
                {
                    foffsetList.Add(entry.Value.CarrierFrequencyOffset);
                }

                return foffsetList;
            }
        }

        public IReadOnlyList<double> TimeOffset
        {
            get
            {
                var timeOffsetList = new List<double>();

                foreach (var entry in this.scanDataDict)
                {
                    timeOffsetList.Add(entry.Value.TimeOffset);
                }

                return timeOffsetList.AsReadOnly();
            }
        }

        public IReadOnlyList<Double?> SchCinr
        {
            get
            {
                var schCinrList = new List<double?>();

                foreach (var entry in this.scanDataDict)
                {
                    schCinrList.Add(entry.Value.SchCinr);
                }

                return schCinrList;
            }
        }

        public IReadOnlyList<Double?> RsCinr
        {
            get
            {
                var rsCinrList = new List<double?>();

                foreach (var entry in this.scanDataDict)
                {
                    rsCinrList.Add(entry.Value.RsCinr);
                }

                return rsCinrList;
            }
        }

        /// <summary>
        /// Typed as ReadOnlyCollection, which matches what AsReadOnly returns.
        /// </summary>
        public ReadOnlyCollection<EpsRsrp> Rsrp
        {
            get
            {
                var rsrpList = new List<EpsRsrp>();

                foreach (var entry in this.scanDataDict)
                {
                    rsrpList.Add(entry.Value.Rsrp);
                }

                return rsrpList.AsReadOnly();
            }
        }

        public IReadOnlyList<EpsRsrq> Rsrq
        {
            get
            {
                var rsrqList = new List<EpsRsrq>();

                foreach (var entry in this.scanDataDict)
                {
                    rsrqList.Add(entry.Value.Rsrq);
                }

                return rsrqList.AsReadOnly();
            }
        }

        public IReadOnlyList<ReceivedSignalStrength> BchRssi
        {
            get
            {
                var bchRssiList = new List<ReceivedSignalStrength>();

                foreach (var entry in this.scanDataDict)
                {
                    bchRssiList.Add(entry.Value.BchRssi);
                }

                return bchRssiList.AsReadOnly();
            }
        }

        /// <summary>
        /// DelaySpread values are nullable, so an item without one contributes null instead of
        /// being skipped, and the list length always equals NumberOfCells.
        /// </summary>
        public IReadOnlyList<int?> DelaySpread
        {
            get
            {
                var delaySpreadList = new List<int?>();

                foreach (var entry in this.scanDataDict)
                {
                    delaySpreadList.Add(entry.Value.DelaySpread);
                }

                return delaySpreadList;
            }
        }

        /// <summary>
        /// Compares EARFCN, band, bandwidth, channel RSSI, item count, duplex mode and finally the
        /// SchRq lists, in that order. Each later key is consulted only while all earlier keys are
        /// equal.
        /// </summary>
        protected override int OnCompareTo(EpsCellScanData other)
        {
            if (other == null)
            {
                // A non-null instance sorts after null.
                return 1;
            }

            int result = this.ScannedEarfcn.CompareTo(other.ScannedEarfcn);
            if (result == 0) result = this.ScannedBand.CompareTo(other.ScannedBand);
            if (result == 0)
            {
                result = this.ScannedBandwidth.CompareTo(other.ScannedBandwidth);
            }

            if (result == 0) result = this.ChannelRssi.CompareTo(other.ChannelRssi);
            if (result == 0)
            {
                // Only the counts are compared here, not the item contents. With all channel
                // fields equal, 3 items against 2 gives 1.
                if (this.scanDataDict.Count > other.scanDataDict.Count)
                {
                    result = 1;
                }
                else if (this.scanDataDict.Count < other.scanDataDict.Count)
                {
                    result = -1;
                }
            }

            if (result == 0) result = this.DuplexMode.CompareTo(other.DuplexMode);
            if (result == 0)
            {
                // Both SchRq lists follow the order in which each dictionary enumerates its items,
                // so this last step depends on that order as well as on the values.
                result = NullableComparer.CompareEnumerables(this.SchRq, other.SchRq);
            }

            return result;
        }
    }

    #endregion
}
