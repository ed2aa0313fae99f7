/*
 * Models a WCDMA pilot scan as an information element holding a list of per-frequency scan
 * results, and builds such elements from scan data collected over time. The composer keeps scan
 * results in a dictionary keyed first by scan id and then by frequency. It flattens that
 * dictionary into one ordered list when Create is called and sends the new element. When no data
 * is held, it sends an out-of-context element instead. The file also defines singleton descriptors
 * and two event enums.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaPilotScan : InternalInformationElement<WcdmaPilotScan, ReadOnlyCollection<WcdmaPilotScanData>>
    {
        public override Boolean IsValid(Int32 key, Unit unit)
        {
            // The && short-circuits, so Value[key] is only read after the base check passes; the
            // entry's own Valid flag then decides.
            return (base.IsValid(key, unit) && base.Value[key].Valid);
        }

        public override Boolean IsKeyValid(Int32 key)
        {
            if (base.IsKeyValid(key))
            {
                // After the base check passes, the key must also index into the list, so for three
                // entries only 0, 1 and 2 pass.
                return key < base.Value.Count;
            }


            return false;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // An invalid key or entry yields an empty string rather than an exception.
            if (IsValid(key, unit) == false)
            {
                return String.Empty;
            }

            return base.Value[key].ToString();
        }

        public ReadOnlyCollection<WcdmaPilotScanDataItem> SortedByAggregatedEcIo
        {
            get
            {
                // The items of every scan entry are flattened into one list, which is rebuilt on
                // each get. An empty Value gives an empty collection.
                List<WcdmaPilotScanDataItem> allItems = new List<WcdmaPilotScanDataItem>();
                foreach (WcdmaPilotScanData scanData in base.Value)
                {
                    allItems.AddRange(scanData.Items);
                }

                // OrderByDescending is a stable sort, so items with equal AggregatedEcIo keep
                // their scan-entry order and item order.
                return allItems.OrderByDescending(item => item.AggregatedEcIo).ToList().AsReadOnly();
            }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaPilotScan)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaPilotScanUniversalMobile)]
    public abstract class WcdmaPilotScanComposer : Composer
    {       
        protected Int32 NumberOfScannedUarfcns
        {
            get
            {
                // Counts frequency entries across all scan ids, including cleared placeholders, so
                // scan 0 with 2 entries and scan 1 with 3 gives 5.
                return scanDictionary.Sum(scandIdKeyValue => scandIdKeyValue.Value.Count);
            }
        }

        internal Dictionary<Int32, Dictionary<Uarfcn, WcdmaPilotScanData>> ScanDictionary
        {
            get
            {
                // Returns the live dictionary itself, so changes made through it affect the next
                // Create.
                return this.scanDictionary;
            }
        }

        protected void Create(UtcTime time)
        {
            // create an invalid wcdma pilot scan if the scan dictionary is empty
            if (this.scanDictionary.Count == 0)
            {
                this.CreateWcdmaPilotScanOutOfContext(time);
                return;
            }

            // create a pilot scan based on the specified scan dictionary
            this.CreateWcdmaPilotScan(time, this.scanDictionary);
        }

        /// <summary>
        /// Sends decoder state properties only when they differ from the last ones sent. The first
        /// call, or a call made when the last ones are out of context, always sends.
        /// </summary>
        protected void CreateDecoderStatePropertiesIfChanged(UtcTime utcTime, IEnumerable<DecoderStateProperty> value)
        {
            if (LatestDecoderStateProperties == null || LatestDecoderStateProperties.InContext == false)
            {
                this.CreateDecoderStateProperties(utcTime, value);
                return;
            }

            // A comparison result of 0 means the new values match the last sent values, so nothing
            // is sent.
            if (ListComparer.CompareEnumerables(value, this.LatestDecoderStateProperties.Value) == 0)
            {
                return;
            }

            this.CreateDecoderStateProperties(utcTime, value);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Timeout is independent of the identity, but must have this signature")]
        protected virtual void AddPilotScanWithZeroBasedScanId(Int32 scanId, WcdmaPilotScanData scanData)
        {
            // A scan group is created on first use, so scan ids need not arrive in order or
            // without gaps.
            if (this.scanDictionary.ContainsKey(scanId) == false)
            {
                this.scanDictionary.Add(scanId, new Dictionary<Uarfcn, WcdmaPilotScanData>());
            }

            Dictionary<Uarfcn, WcdmaPilotScanData> scanIdDictionary = this.scanDictionary[scanId];
            // A second result for the same frequency in the same scan replaces the earlier one, so
            // each frequency holds one entry per scan id.
            if (scanIdDictionary.ContainsKey(scanData.ScannedUarfcn) == true)
            {
                scanIdDictionary[scanData.ScannedUarfcn] = scanData;
                return;
            }

            scanIdDictionary.Add(scanData.ScannedUarfcn, scanData);
        }

        /// <summary>
        /// Builds its own temporary dictionary, so the stored scan data is neither read nor changed
        /// by this overload.
        /// </summary>
        protected void CreateWcdmaPilotScan(UtcTime utcTime, IEnumerable<WcdmaPilotScanData> value)
        {
            Dictionary<Int32, Dictionary<Uarfcn, WcdmaPilotScanData>> scanData = new Dictionary<Int32, Dictionary<Uarfcn, WcdmaPilotScanData>>();
            // Every item goes into scan group 0, keyed by frequency, so a later item with the same
            // frequency replaces an earlier one. An empty sequence leaves no group and is published
            // out of context, as Create does.
            foreach (WcdmaPilotScanData data in value)
            {
                if (scanData.ContainsKey(0) == false)
                {
                    scanData.Add(0, new Dictionary<Uarfcn, WcdmaPilotScanData>());
                }

                scanData[0][data.ScannedUarfcn] = data;
            }

            if (scanData.Count == 0)
            {
                this.CreateWcdmaPilotScanOutOfContext(utcTime);
                return;
            }

            this.CreateWcdmaPilotScan(utcTime, scanData);
        }

        protected void ClearAllData()
        {
            scanDictionary.Clear();
        }

        /// <summary>
        /// Clearing swaps valid entries for default ones instead of removing them, so the frequency
        /// keys stay in place and still count toward the slots Create builds.
        /// </summary>
        protected Boolean ClearData(Int32 scanId)
        {
            if (scanDictionary.ContainsKey(scanId) == false)
            {
                return false;
            }

            // Keys are gathered first and overwritten after the loop, so the dictionary is not
            // changed while it is being enumerated.
            Collection<Uarfcn> unsetItems = new Collection<Uarfcn>();
            foreach (KeyValuePair<Uarfcn, WcdmaPilotScanData> uSpecificData in scanDictionary[scanId])
            {
                WcdmaPilotScanData itemCollection = uSpecificData.Value;
                // Null or already invalid entries are skipped and do not count as cleared.
                if (itemCollection != null && itemCollection.Valid == true)
                {
                    unsetItems.Add(uSpecificData.Key);
                }
            }

            foreach (Uarfcn item in unsetItems)
            {
                scanDictionary[scanId][item] = new WcdmaPilotScanData();
            }

            // Returns true only if at least one valid entry was replaced.
            return unsetItems.Count > 0;
        }

        protected Boolean ClearData(Int32 scanId, Uarfcn uarfcn)
        {
            Dictionary<Uarfcn, WcdmaPilotScanData> uarfcnDictionary;
            WcdmaPilotScanData data;
            // Returns false when either the scan id or the frequency is absent.
            if (scanDictionary.TryGetValue(scanId, out uarfcnDictionary) == false || uarfcnDictionary.TryGetValue(uarfcn, out data) == false)
            {
                return false;
            }

            // An entry that is already invalid is left alone and reported as not cleared.
            if (data != null && data.Valid == true)
            {
                uarfcnDictionary[uarfcn] = new WcdmaPilotScanData();
                return true;
            }

            return false;
        }

        protected Boolean Remove(Int32 scanId)
        {
            // Nothing is done unless the scan id held valid data.
            if (this.ClearData(scanId) == false)
            {
                return false;
            }

            Boolean containsValidCollection = false;
            // The break only leaves the inner loop; finding one valid entry anywhere is enough to
            // keep the dictionary. For example, with groups 0 and 1, Remove(0) keeps both while
            // group 1 is valid, and a later Remove(1) empties everything.
            foreach (Dictionary<Uarfcn, WcdmaPilotScanData> uarfcnDictionary in scanDictionary.Values)
            {
                foreach (WcdmaPilotScanData data in uarfcnDictionary.Values)
                {
                    if (data != null && data.Valid == true)
                    {
                        containsValidCollection = true;
                        break;
                    }
                }
            }

            if (containsValidCollection == false)
            {
                // With no valid data left, the dictionary is emptied, so the next Create sends an
                // out-of-context element.
                this.scanDictionary.Clear();
            }

            return true;
        }

        protected Boolean RemoveAll()
        {
            // Returns true when any scan group existed, even if all of its entries were already
            // invalid.
            Boolean anyScansCleared = scanDictionary.Any();
            scanDictionary.Clear();
            return anyScansCleared;
        }

        /// <summary>
        /// Only CreateDecoderStateProperties sets this; CreateDecoderStatePropertiesIfChanged
        /// compares against it.
        /// </summary>
        protected DecoderStateProperties LatestDecoderStateProperties { get; private set; }

        /// <summary>
        /// Both callers pass a non-empty dictionary, which the Max and Min calls require.
        /// </summary>
        private void CreateWcdmaPilotScan(UtcTime utcTime, Dictionary<Int32, Dictionary<Uarfcn, WcdmaPilotScanData>> scanData)
        {
            Int32 numberOfChannels = CalculateNumberOfChannels(scanData);
            Int32 numberOfMissingChannels = CalculateNumberOfMissingChannels(scanData);

            // The list is sized to every stored entry plus the empty slots before the lowest scan
            // id. Unfilled slots all refer to the one default instance Repeat was given. For
            // example, keys {0 with 2 items, 3 with 1 item} give 3 slots: group 0 fills slots 0
            // and 1, ids 1 and 2 skip nothing, and group 3 fills slot 2.
            List<WcdmaPilotScanData> items = new List<WcdmaPilotScanData>(Enumerable.Repeat<WcdmaPilotScanData>(new WcdmaPilotScanData(), numberOfChannels + numberOfMissingChannels));
            Int32 itemIndex = 0;
            Int32 lastScanId = scanData.Keys.Max();
            // This walks scan ids, not slots. An absent id below the lowest key skips one slot and
            // leaves it empty, so with keys {2} slots 0 and 1 stay empty and group 2 fills slots 2 to 4.
            for (Int32 scanId = 0; itemIndex < items.Count && scanId <= lastScanId; scanId++)
            {
                if (scanData.ContainsKey(scanId) == true)
                {
                    Dictionary<Uarfcn, WcdmaPilotScanData> scan = scanData[scanId];
                    // Items within a group go in the dictionary's enumeration order, and each slot
                    // receives a clone of the stored item.
                    foreach (WcdmaPilotScanData item in scan.Values)
                    {
                        if (itemIndex >= items.Count)
                        {
                            break;
                        }

                        items[itemIndex++] = item.Clone();
                    }
                }
                else if (scanId < numberOfMissingChannels)
                {
                    itemIndex++;
                }
            }

            // Kept so CreateWcdmaPilotScanOutOfContext can see what was last sent.
            this.latestWcdmaPilotScan = new WcdmaPilotScan(utcTime, this.ProviderInstanceIdentity, items);
            Send(this.latestWcdmaPilotScan);
        }

        private static Int32 CalculateNumberOfChannels(Dictionary<Int32, Dictionary<Uarfcn, WcdmaPilotScanData>> scanData)
        {
            // Counts every stored entry, valid or cleared.
            return scanData.Values.Sum(scan => scan.Count);
        }

        private static Int32 CalculateNumberOfMissingChannels(Dictionary<Int32, Dictionary<Uarfcn, WcdmaPilotScanData>> scanData)
        {
            // The lowest scan id becomes the count of leading empty slots, so keys {2, 5} give 2.
            // Min throws on an empty dictionary.
            Int32 firstScanGroupStartAtIndex = scanData.Keys.Min();

            Int32 numberOfMissingChannels = firstScanGroupStartAtIndex;
            return numberOfMissingChannels;
        }

        private void CreateDecoderStateProperties(UtcTime utcTime, IEnumerable<DecoderStateProperty> value)
        {
            // Stored before sending so the next change check compares against these values.
            this.LatestDecoderStateProperties = new DecoderStateProperties(utcTime, this.ProviderInstanceIdentity, value);
            Send(this.LatestDecoderStateProperties);
        }

        private void CreateWcdmaPilotScanOutOfContext(UtcTime utcTime)
        {
            // The out-of-context element is sent only when IsNotNullAndInContext accepts the last
            // sent scan; otherwise nothing is sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaPilotScan) == true)
            {
                this.latestWcdmaPilotScan = new WcdmaPilotScan(utcTime, this.ProviderInstanceIdentity);
                Send(this.latestWcdmaPilotScan);
            }
        }

        protected WcdmaPilotScanComposer()
        {
            // Starts empty, so Create before any scan data goes the out-of-context route.
            this.scanDictionary = new Dictionary<Int32, Dictionary<Uarfcn, WcdmaPilotScanData>>();
        }

        /// <summary>
        /// The outer key is the scan id and the inner key is the scanned frequency.
        /// </summary>
        private readonly Dictionary<Int32, Dictionary<Uarfcn, WcdmaPilotScanData>> scanDictionary;

        private WcdmaPilotScan latestWcdmaPilotScan;
    }


    [Description(InformationElementIdentity.WcdmaPilotScan)]
    [RadioTechnology(IdentityRepository.RadioTechnology.ThreeG)]
    [MiscCategory(Domain.Refinement.MiscCategory.InformationElements)]
    public sealed partial class WcdmaPilotScanDescriptor : InternalInformationElementDescriptor
    {
        public static WcdmaPilotScanDescriptor Instance
        {
            get
            {
                // All callers share the one instance the static constructor creates.
                return OneAndOnlyInstance;
            }
        }

        static WcdmaPilotScanDescriptor()
        {
            WcdmaPilotScanDescriptor.OneAndOnlyInstance = new WcdmaPilotScanDescriptor();
        }

        private static readonly WcdmaPilotScanDescriptor OneAndOnlyInstance;
    }

    [Description(InformationElementIdentity.SolsarenConnectReply)]
    [MeasurementCategory(DataModel.MeasurementCategory.WiFi)]
    [MiscCategory(Domain.Refinement.MiscCategory.InformationElements)]
    public sealed class SolsarenConnectReplyDescriptor : InternalInformationElementDescriptor
    {
        public static SolsarenConnectReplyDescriptor Instance
        {
            get
            {
                // Returns the single instance made by the static constructor.
                return OneAndOnlyInstance;
            }
        }

        static SolsarenConnectReplyDescriptor()
        {
            SolsarenConnectReplyDescriptor.OneAndOnlyInstance = new SolsarenConnectReplyDescriptor();
        }

        private SolsarenConnectReplyDescriptor()
        {
            // The private constructor runs Initialize and keeps Instance the only way to get a
            // descriptor.
            this.Initialize();
        }

        private static readonly SolsarenConnectReplyDescriptor OneAndOnlyInstance;
    }

    [Description(InformationElementIdentity.SolsarenConnectRequest)]
    [MeasurementCategory(DataModel.MeasurementCategory.WiFi)]
    [MiscCategory(Domain.Refinement.MiscCategory.InformationElements)]
    public sealed class SolsarenConnectRequestDescriptor : InternalInformationElementDescriptor
    {
        public static SolsarenConnectRequestDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static SolsarenConnectRequestDescriptor()
        {
            SolsarenConnectRequestDescriptor.OneAndOnlyInstance = new SolsarenConnectRequestDescriptor();
        }

        private SolsarenConnectRequestDescriptor()
        {
            this.Initialize();
        }

        private static readonly SolsarenConnectRequestDescriptor OneAndOnlyInstance;
    }

    public enum InternalSipEventValue
    {
        /// <summary>
        /// The six members without explicit values take 0 to 5, so the explicit values starting at
        /// 6 continue without sharing a number.
        /// </summary>
        SipInviteSent,
        SipInviteReceived,
        SipSessionEstablished,
        SipSessionTerminated,
        SipInviteResponse180RingingSent,
        SipInviteResponse180RingingReceived,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        SipInkServiceSetup = 6,
        MtCallAttempt = 7,
        SipInkServiceInit = 8,
        Invite = 9,
        ServerInvite = 10,
        Ringing = 11,
        SessionProgress = 12,
        ActiveCall = 13,
        CallReset = 14,
        CallAborted = 15,
        CallTimeout = 16,
        MoCallAttempt = 17,
        Accept = 18,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Connected = 19,
        Disconnected = 20,
        MoSipSetup = 21,
        MtSipSetup = 22,
        MoAlert = 23,
        MtAlert = 24,
    }

    public enum InternalVoiceCallEventType
    {
        /// <summary>
        /// The four members without explicit values take 0 to 3, so the explicit values from 4
        /// upward do not overlap them.
        /// </summary>
        CallAttemptEvent,
        CallEstablishedEvent,
        CallEndEvent,
        BlockOrDropEvent,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        RadioBearerEstablished = 4,
        RadioBearerReleased = 5,
        Stop = 6,
        Abort = 7,
    }
}
