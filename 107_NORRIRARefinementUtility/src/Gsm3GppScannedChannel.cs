/*
 * Keeps the GSM channels found by a scan, each identified by its ARFCN and paired band, and turns
 * them on demand into parallel lists sorted by band and then ARFCN. GsmScannedChannel holds one
 * channel's measurements, and GsmScannedChannelList stores channels in a collection keyed by an
 * (ARFCN, band) tuple, so adds skip duplicates and updates find a channel by key. Every change
 * sets a flag, and the next read of any output list rebuilds all five lists together. The ARFCN,
 * band and signal strength lists line up index by index, while the BSIC and C/I lists are either
 * the same length or empty.
 */
namespace NORRIRA.Refinement.Utility {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    using ArfcnBandKey = System.Tuple<NORRIRA.Business.GsmArfcn, NORRIRA.Business.PairedBand>;
    using GsmBandArfcnKeyedCollection = System.Collections.ObjectModel.KeyedCollection<System.Tuple<NORRIRA.Business.GsmArfcn, NORRIRA.Business.PairedBand>, GsmScannedChannel>;

    /// <summary>
    /// One scanned channel: ARFCN and band are fixed at construction and form its key, while BSIC,
    /// C/I and signal strength can be filled in later as measurements arrive.
    /// </summary>
    public class GsmScannedChannel :
        BusinessEntity<GsmScannedChannel> {
        private GsmSignalStrength signalStrength = GsmSignalStrength.InvalidValue;
        private readonly GsmArfcn arfcn = GsmArfcn.InvalidValue;
        private GsmBsic bsic = GsmBsic.InvalidValue;
        private readonly PairedBand band;
        /// <summary>
        /// Null means no C/I was measured, and GsmScannedChannelList treats null as absent when it
        /// decides whether to publish the C/I list.
        /// </summary>
        private double? carrierToInterference;

        public GsmScannedChannel(GsmArfcn arfcn,
            PairedBand band,
            GsmBsic bsic,
            double? carrierToInterference,
            GsmSignalStrength signalStrength) {
            // The checks run before any field is assigned, so a null ARFCN, band, BSIC or signal
            // strength throws ArgumentNullException; C/I is not checked, since null is an accepted
            // value for it.
            VerifyInputParameters (arfcn, band, bsic, signalStrength);

            this.arfcn = arfcn;
            this.band = band;
            this.bsic = bsic;
            CarrierToInterference = carrierToInterference;
            this.signalStrength = signalStrength;
        }

        /// <summary>
        /// A scanned channel known by its ARFCN and band only (written: 064's EMP GSM scan composer lists channels so
        /// before their BSIC, C/I and signal strength are measured).
        /// </summary>
        public GsmScannedChannel(GsmArfcn arfcn, PairedBand band)
            : this(arfcn, band, GsmBsic.InvalidValue, null, GsmSignalStrength.InvalidValue) {
        }

        /// <summary>
        /// Combines only ARFCN and band, the same pair used by Key, so updating BSIC, C/I or signal
        /// strength through the setters does not change the hash.
        /// </summary>
        public override int GetHashCode() {
            return Arfcn.GetHashCode() ^ Band.GetHashCode();
        }

        public PairedBand Band {
            get { return band; }
        }

        public GsmBsic Bsic {
            get { return bsic; }
            set { bsic = value; }
        }

        public GsmArfcn Arfcn {
            get { return arfcn; }
        }

        public GsmSignalStrength SignalStrength {
            get { return signalStrength; }
            set { signalStrength = value; }
        }

        public double? CarrierToInterference {
            get { return carrierToInterference; }
            set { carrierToInterference = value; }
        }

        /// <summary>
        /// Builds a new Tuple on each call; Tuple compares by component equality, so any key built
        /// from the same ARFCN and band finds the same entry in a keyed collection.
        /// </summary>
        public ArfcnBandKey Key {
            get { return new ArfcnBandKey (arfcn, band); }
        }

        /// <summary>
        /// Compare this object with another. If the comparison is exact, the
        /// result is 0, if this object is smaller, the result is less than 0,
        /// otherwise, the result is greater than 0.
        /// </summary>
        /// <param name="other">The other object to compare with.</param>
        /// <returns>0 if this object and the other are equal, or less/greater than 0 depending on whether this object is less/greater than the other</returns>
        protected override int OnCompareTo(GsmScannedChannel other) {
            // Orders by ARFCN, then band, then BSIC, each passed as a deferred comparison; C/I and
            // signal strength take no part in the order.
            return BusinessEntity.ChainedCompareTo (new Func<int>[] {
                () => Arfcn.CompareTo (other.Arfcn),
                () => Band.CompareTo (other.Band),
                () => Bsic.CompareTo (other.Bsic) });
        }

        /// <summary>
        /// Throws for the first null found, checked in parameter order: ARFCN, band, BSIC, signal
        /// strength.
        /// </summary>
        private static void VerifyInputParameters(GsmArfcn arfcn,
            PairedBand band,
            GsmBsic bsic,
            GsmSignalStrength signalStrength) {
            if (arfcn == null) {
                throw new ArgumentNullException ("arfcn");
            }

            if (band == null) {
                throw new ArgumentNullException ("band");
            }

            if (bsic == null) {
                throw new ArgumentNullException ("bsic");
            }

            if (signalStrength == null) {
                throw new ArgumentNullException ("signalStrength");
            }
        }
    }

    /// <summary>
    /// Holds scanned channels without duplicate keys and exposes them as column lists sorted by
    /// band, then ARFCN, cached until a change sets isTimeToGenerateOutputLists.
    /// </summary>
    public class GsmScannedChannelList {
        #region Scanned Channel List
        /// <summary>
        /// Each output property rebuilds all five lists when the cache is stale, then wraps the
        /// current list; a rebuild assigns new List objects, so a collection returned earlier keeps
        /// the contents it had before the rebuild.
        /// </summary>
        public ReadOnlyCollection<GsmArfcn> ScannedArfcnList {
            get {
                if (isTimeToGenerateOutputLists) {
                    GenerateOutputLists();
                }

                return scannedArfcnList.AsReadOnly();
            }
        }

        public ReadOnlyCollection<PairedBand> ScannedBandList {
            get {
                if (isTimeToGenerateOutputLists) {
                    GenerateOutputLists();
                }

                return scannedBandList.AsReadOnly();
            }
        }

        public ReadOnlyCollection<GsmBsic> ScannedBsicList {
            get {
                if (isTimeToGenerateOutputLists) {
                    GenerateOutputLists();
                }

                return scannedBsicList.AsReadOnly();
            }
        }

        public ReadOnlyCollection<double?> ScannedCarrierToInterferenceList {
            get {
                if (isTimeToGenerateOutputLists) {
                    GenerateOutputLists();
                }

                return scannedCarrierToInterferenceList.AsReadOnly();
            }
        }

        public ReadOnlyCollection<GsmSignalStrength> ScannedSignalStrengthList {
            get {
                if (isTimeToGenerateOutputLists) {
                    GenerateOutputLists();
                }

                return scannedSignalStrengthList.AsReadOnly();
            }
        }

        /// <summary>
        /// Reads the keyed collection directly, so it is current even while the output lists are
        /// stale.
        /// </summary>
        public int ScannedNoOfChannels {
            get { return scannedChannelList.Count; }
        }

        /// <summary>
        /// With no band given, removes every channel; otherwise removes only the channels whose
        /// band is equal to the given one by Equals.
        /// </summary>
        public void Clear(PairedBand band = null) {
            if (band == null) {
                scannedChannelList.Clear();
            } else {
                scannedChannelList.RemoveAll (item => item.Band.Equals (band));
            }

            isTimeToGenerateOutputLists = true;
        }

        /// <summary>
        /// Matches each channel by a new (ARFCN, band) tuple, so the set must hold tuples with
        /// equal components; tuples that match no channel are ignored.
        /// </summary>
        public void Remove(ISet<ArfcnBandKey> set) {
            scannedChannelList.RemoveAll (item => set.Contains (new ArfcnBandKey (item.Arfcn, item.Band)));

            isTimeToGenerateOutputLists = true;
        }

        /// <summary>
        /// A channel whose key is already present is dropped without replacing the stored one, so
        /// its measurements are not kept; the flag is set only when something was added.
        /// </summary>
        public void Add(GsmScannedChannel newItem) {
            if (scannedChannelList.Contains (newItem.Key)) {
                return;
            }

            scannedChannelList.Add (newItem);
            isTimeToGenerateOutputLists = true;
        }

        /// <summary>
        /// An unknown key is ignored and leaves the cache valid; a known key updates the stored
        /// channel in place, and no re-keying is needed because ARFCN and band cannot change.
        /// </summary>
        public void UpdateScannedChannelListWithSignalStrength(ArfcnBandKey key, GsmSignalStrength signalStrength) {
            if (scannedChannelList.Contains (key)) {
                scannedChannelList[key].SignalStrength = signalStrength;
                isTimeToGenerateOutputLists = true;
            }
        }

        /// <summary>
        /// Same key handling as the signal-strength update.
        /// </summary>
        public void UpdateScannedChannelListWithBsic(ArfcnBandKey key, GsmBsic bsic) {
            if (scannedChannelList.Contains (key)) {
                scannedChannelList[key].Bsic = bsic;
                isTimeToGenerateOutputLists = true;
            }
        }

        public void UpdateScannedChannelListWithCi(ArfcnBandKey key, double? ci) {
            if (scannedChannelList.Contains (key)) {
                scannedChannelList[key].CarrierToInterference = ci;
                isTimeToGenerateOutputLists = true;
            }
        }

        /// <summary>
        /// Copies before sorting so the keyed collection keeps its insertion order; this sort uses
        /// band frequency and ARFCN, not OnCompareTo.
        /// </summary>
        private void GenerateOutputLists() {
            List<GsmScannedChannel> sortedChannelList = new List<GsmScannedChannel> (scannedChannelList);
            sortedChannelList.Sort (CompareByArfcnAndBand);

            scannedArfcnList = new List<GsmArfcn> (ScannedNoOfChannels);
            scannedBandList = new List<PairedBand> (ScannedNoOfChannels);
            scannedBsicList = new List<GsmBsic> (ScannedNoOfChannels);
            scannedCarrierToInterferenceList = new List<double?> (ScannedNoOfChannels);
            scannedSignalStrengthList = new List<GsmSignalStrength> (ScannedNoOfChannels);

            // These flags record whether at least one channel has a valid BSIC or a non-null C/I.
            bool bsicIsValid = false;
            bool ciIsValid = false;

            foreach (GsmScannedChannel channelInfo in sortedChannelList) {
                scannedArfcnList.Add (channelInfo.Arfcn);
                scannedBandList.Add (channelInfo.Band);
                scannedBsicList.Add (channelInfo.Bsic);
                scannedCarrierToInterferenceList.Add (channelInfo.CarrierToInterference);
                scannedSignalStrengthList.Add (channelInfo.SignalStrength);


                if (!bsicIsValid && channelInfo.Bsic.IsValid) {
                    bsicIsValid = true;
                }

                if (!ciIsValid && channelInfo.CarrierToInterference != null) {
                    ciIsValid = true;
                }
            }

            // When no channel has a C/I, the list is emptied rather than left full of nulls; for
            // example, three channels that all have null C/I give three ARFCNs but an empty C/I
            // list, so callers must check its length before indexing it alongside the other lists.
            if (!ciIsValid) {
                scannedCarrierToInterferenceList.Clear();
            }

            // The same rule holds for BSIC: one valid BSIC anywhere keeps the whole list, invalid
            // entries included.
            if (!bsicIsValid) {
                scannedBsicList.Clear();
            }

            // Cleared last, so an exception during the rebuild leaves the cache marked stale and
            // the next read tries again.
            isTimeToGenerateOutputLists = false;
        }

        /// <summary>
        /// Bands come first, ordered by the low edge of their frequency range, with ARFCN breaking
        /// ties; for example, two channels in one band with ARFCNs 10 and 5 sort as 5, then 10.
        /// </summary>
        private static int CompareByArfcnAndBand(GsmScannedChannel channel1, GsmScannedChannel channel2) {
            int comparison = CompareBandsByLowestFrequency (channel1.Band, channel2.Band);
            if (comparison == 0) {
                comparison = channel1.Arfcn.CompareTo (channel2.Arfcn);
            }

            return comparison;
        }

        /// <summary>
        /// Takes Band, which a PairedBand is passed as; two distinct bands whose ranges start at
        /// the same frequency compare as 0, and their channels are then ordered by ARFCN alone.
        /// </summary>
        private static int CompareBandsByLowestFrequency(Band band1, Band band2) {
            return band1 != band2 ? band1.FrequencyRange.Min.CompareTo (band2.FrequencyRange.Min) : 0;
        }

        /// <summary>
        /// The output lists start empty and the flag starts true, so the first read generates the
        /// lists from the empty collection.
        /// </summary>
        public GsmScannedChannelList() {
            scannedArfcnList = new List<GsmArfcn>();
            scannedBandList = new List<PairedBand>();
            scannedBsicList = new List<GsmBsic>();
            scannedCarrierToInterferenceList = new List<double?>();
            scannedSignalStrengthList = new List<GsmSignalStrength>();
            scannedChannelList = new ScannedKeyedCollection();
            isTimeToGenerateOutputLists = true;
        }

        private List<GsmArfcn> scannedArfcnList;
        private List<PairedBand> scannedBandList;
        private List<GsmBsic> scannedBsicList;
        private List<double?> scannedCarrierToInterferenceList;
        private List<GsmSignalStrength> scannedSignalStrengthList;

        private readonly ScannedKeyedCollection scannedChannelList;
        private bool isTimeToGenerateOutputLists;

        /// <summary>
        /// Keys channels by their (ARFCN, band) tuple, which gives key lookup for the update
        /// methods; Add checks Contains first because KeyedCollection throws on a duplicate key.
        /// </summary>
        private class ScannedKeyedCollection : GsmBandArfcnKeyedCollection {
            internal void RemoveAll(Predicate<GsmScannedChannel> match) {
                List<GsmScannedChannel> removeList = new List<GsmScannedChannel> (Count);

                // Matches are collected first and removed afterwards, because removing items while
                // enumerating Items would invalidate the enumeration.
                removeList.AddRange (Items.Where (item => match (item)));
                foreach (var item in removeList) {
                    Remove (item);
                }
            }

            protected override ArfcnBandKey GetKeyForItem(GsmScannedChannel channel) {
                return channel.Key;
            }
        }
        #endregion Scanned Channel List
    }
}
