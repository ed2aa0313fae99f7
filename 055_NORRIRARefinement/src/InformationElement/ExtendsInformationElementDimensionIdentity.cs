/*
 * Keeps a fixed table that gives each InformationElementDimensionIdentity value a display name, a
 * lowest and a highest index value, and a list of radio technologies, and exposes those facts as
 * extension methods on the enum. The static constructor fills a local dictionary one entry at a
 * time and only then stores it in the read-only static field. The four lookup methods read that
 * field and never change it. Each lookup uses TryGetValue, so an id with no entry returns a
 * fallback (an empty string, zero or null) instead of throwing.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.InformationElement
{
    /// <summary>
    /// Applies vocabulary extensions to the InformationElementDimensionIdentity enum type.
    /// </summary>
    public static class ExtendsInformationElementDimensionIdentity
    {
        #region Map

        /// <summary>
        /// The dictionary is keyed by enum value, with one entry per dimension. It is assigned
        /// once, at the end of the static constructor. Nothing in this class adds to it or removes
        /// from it afterwards, so every lookup sees the same contents.
        /// </summary>
        private static readonly Dictionary<InformationElementDimensionIdentity, DimensionInformation> DimensionInfo;

        /// <summary>
        /// Used within <see cref="ExtendsInformationElementDimensionIdentity"/> to store vocabulary
        /// information specific to a particular instance of a <see cref="InformationElementDimensionIdentity"/>.
        /// </summary>
        private struct DimensionInformation
        {
            #region Internal Fields

            /// <summary>
            /// The name of the dimension instance.
            /// </summary>
            internal readonly string DimensionName;

            /// <summary>
            /// The minimum allowable index value for this dimension instance.
            /// </summary>
            internal readonly int DimensionMinIndex;

            /// <summary>
            /// The maximum allowable index value for this dimension instance.
            /// </summary>
            internal readonly int DimensionMaxIndex;

            /// <summary>
            /// A list of <see cref="RadioTechnology"/> that can utilize this dimension instance.
            /// </summary>
            internal readonly List<RadioTechnology> DimensionRadioTechnologies;

            #endregion

            #region Constructors

            /// <summary>
            /// The params array is copied into a new List, so the struct does not keep the caller's
            /// array. With no technology arguments, params supplies an empty array and the list
            /// stays empty, not null. An explicit null array would make the foreach throw, and no
            /// call here passes one. Min and max are stored as given: nothing checks that min is
            /// not above max, and duplicates in the technology list are kept.
            /// </summary>
            internal DimensionInformation(string name, int min, int max, params RadioTechnology[] technologyCategories)
            {
                // A struct constructor must assign every field before it returns, so all four
                // readonly fields are set here and nowhere else.
                DimensionName = name;
                DimensionMinIndex = min;
                DimensionMaxIndex = max;
                // Each entry gets its own new list, so no two dimensions share a list instance.
                DimensionRadioTechnologies = new List<RadioTechnology>();
                foreach (var technologyCategory in technologyCategories)
                {
                    // The order of the arguments is kept, and TechnologyCategories returns the
                    // technologies in this same order.
                    DimensionRadioTechnologies.Add(technologyCategory);
                }
            }

            #endregion
        }

        #region Static Constructor

        /// <summary>
        /// Builds a <see cref="Dictionary{TKey,TValue}"/> that maps an <see cref="InformationElementDimensionIdentity"/>
        /// instance to its private <see cref="DimensionInformation"/> instance.
        /// </summary>
        static ExtendsInformationElementDimensionIdentity()
        {
            // The table is built in a local variable and published only at the end, so
            // DimensionInfo never refers to a half-filled table. Dictionary.Add throws
            // ArgumentException on a repeated key. Inside a static constructor that exception
            // surfaces as a TypeInitializationException on the first use of any member of this
            // class, and the type stays unusable after that.
            var map = new Dictionary<InformationElementDimensionIdentity, DimensionInformation>();

            // None is the only entry with -1 bounds and the name "/", and it lists no
            // technologies. Those bounds let a caller tell None apart from an id with no entry at
            // all, which returns 0 for both bounds.
            map.Add(InformationElementDimensionIdentity.None, new DimensionInformation("/", -1, -1));
            // The technology list need not match the prefix of the name: this Cdma2000 dimension
            // is listed only for Lte, as is UtraFrequency below. TechnologyCategories returns
            // exactly what these arguments list.
            map.Add(InformationElementDimensionIdentity.Cdma2000Frequency, new DimensionInformation("Cdma Frequency Index", 0, 32, RadioTechnology.Lte));
            // Several technologies can share one dimension. Here Cdma and Evdo get a single 1 to
            // 24 range between them, not one range per technology.
            map.Add(InformationElementDimensionIdentity.CdmaActiveSetIndex, new DimensionInformation("Cdma Active Set Index", 1, 24, RadioTechnology.Cdma, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.CdmaCandidateSetIndex, new DimensionInformation("Cdma Candidate Set Index", 1, 24, RadioTechnology.Cdma, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.CdmaNeighborSetIndex, new DimensionInformation("Cdma Neighbor Set Index", 1, 80, RadioTechnology.Cdma, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.CdmaPilotSetIndex, new DimensionInformation("Cdma Pilot Set Index", 1, 52, RadioTechnology.Cdma));
            map.Add(InformationElementDimensionIdentity.CdmaRxAntennaIndex, new DimensionInformation("Cdma Rx Antenna Index", 0, 1, RadioTechnology.Cdma));
            map.Add(InformationElementDimensionIdentity.CdmaScannedCodeDomainPilotIndex, new DimensionInformation("Cdma Scanned Code Domain Pilot Index", 0, 11, RadioTechnology.Cdma));
            map.Add(InformationElementDimensionIdentity.CdmaScannedCodeDomainWalshCodeIndex, new DimensionInformation("Cdma Scanned Code Domain Walsh Code Index", 0, 127, RadioTechnology.Cdma));
            // With no technology arguments this entry gets an empty list, so TechnologyCategories
            // returns an empty list for it rather than null. Null is returned only for ids missing
            // from the map. AvailableBandwidthServerIndex below behaves the same way.
            map.Add(InformationElementDimensionIdentity.ComputerInformationCpu, new DimensionInformation("Computer Information CPU", 0, 12));
            map.Add(InformationElementDimensionIdentity.EpsCqiSubBandIndex, new DimensionInformation("Eps CQI Sub Band Index", 0, 24, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsInterFrequencyCarrierIndex, new DimensionInformation("Eps Inter-Frequency Carrier Index", 0, 8, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsMimoStreamIndex, new DimensionInformation("Eps MIMO Stream Index", 0, 1, RadioTechnology.Lte));
            // Index bases differ between entries. This neighbor index starts at 1, while
            // GsmNeighborCellIndex runs from 0 to 31, so callers read MinIndex rather than assume
            // a base.
            map.Add(InformationElementDimensionIdentity.EpsNeighborCellIndex, new DimensionInformation("Eps Neighbor Cell Index", 1, 32, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsRxAntennaIndex, new DimensionInformation("Eps Rx Antenna Index", 1, 4, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsScannedCellIndex, new DimensionInformation("Eps Scanned Cell Index", 1, 505, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsScannedEarfcnIndex, new DimensionInformation("Eps Scanned EARFCN Index", 1, 12, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsScannedRssiIndex, new DimensionInformation("Eps Scanned RSSI Index", 1, 1000, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsTxAntennaIndex, new DimensionInformation("Eps Tx Antenna Index", 1, 4, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EvdoMultiCarrierIndex, new DimensionInformation("Evdo Multi-Carrier Index", 0, 3, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.EvdoRakeFingerIndex, new DimensionInformation("Evdo Rake Finger Index", 1, 12, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.EvdoRxAntennaIndex, new DimensionInformation("Evdo Rx Antenna Index", 0, 1, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.EvdoUatiSequenceNumber, new DimensionInformation("Evdo UATI Sequence Number", 1, 8, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.GsmAmrActiveSetIndex, new DimensionInformation("GSM AMR Active Set Index", 0, 3, RadioTechnology.Gsm));
            // For GsmArfcn, MinIndex returns 0 and MaxIndex returns 1023, so the allowable range
            // holds 1023 - 0 + 1 = 1024 values. Where min is 1, as in EpsScannedCellIndex's range
            // of 1 to 505, the count is 505.
            map.Add(InformationElementDimensionIdentity.GsmArfcn, new DimensionInformation("GSM Arfcn", 0, 1023, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.GsmHoppingChannelIndex, new DimensionInformation("GSM Hopping Channel Index", 0, 63, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.GsmNeighborCellIndex, new DimensionInformation("GSM Neighbor Cell Index", 0, 31, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.GsmScannedChannelIndex, new DimensionInformation("GSM Scanned Channel Index", 0, 847, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.GsmTimeslotIndex, new DimensionInformation("GSM Timeslot Index", 0, 7, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.HspaHarqProcessIndex, new DimensionInformation("HSPA HARQ Process Index", 0, 15, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.HspaMimoStreamIndex, new DimensionInformation("HSPA MIMO Stream Index", 1, 2, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.HspaMultiCarrierUarfcnIndex, new DimensionInformation("HSPA Multicarrier UARFCN Index", 1, 2, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.HspaPdschCodeCount, new DimensionInformation("HSPA PDSCH Code Count", 1, 15, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.HspaTransportBlockSizeDenseIndex, new DimensionInformation("HSPA Transport Block Size Dense Index", 1, 295, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.HspaTransportBlockSizeTableIndex, new DimensionInformation("HSPA Transport Block Size Table Index", 1, 295, RadioTechnology.Wcdma));
            // Name returns the text "Unknown" for this id, and TechnologyCategories returns a
            // one-item list holding RadioTechnology.Unknown. Both are stored values, not the
            // fallbacks given for a missing id.
            map.Add(InformationElementDimensionIdentity.IeThreeKeyIndex, new DimensionInformation("Unknown", 0, 15, RadioTechnology.Unknown));
            // Each intersystem entry lists a different set of technologies. This one names Wcdma,
            // Tdscdma and Gsm but not Lte, while the Gsm neighbor entry below names Lte and leaves
            // out Gsm.
            map.Add(InformationElementDimensionIdentity.IntersystemEpsNeighborIndex, new DimensionInformation("Intersystem Eps Neighbor Cell Index", 1, 32, RadioTechnology.Wcdma, RadioTechnology.Tdscdma, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.IntersystemGsmNeighborIndex, new DimensionInformation("Intersystem Gsm Neighbor Cell Index", 1, 64, RadioTechnology.Wcdma, RadioTechnology.Tdscdma, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.IntersystemTdscdmaNeighborIndex, new DimensionInformation("Intersystem Tdscdma Neighbor Cell Index", 1, 32, RadioTechnology.Lte, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.IntersystemWcdmaNeighborIndex, new DimensionInformation("Intersystem Wcdma Neighbor Cell Index", 1, 32, RadioTechnology.Lte, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.PdnConnectionIndex, new DimensionInformation("PDN Connection Index", 0, 8, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.ScannedAssumedActiveSetPowerThreshold, new DimensionInformation("Scanned Assumed Active Set Power Threshold", 0, 10, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.ScannedOtherToOwnAssumedActiveSetSize, new DimensionInformation("Scanned Other-to-Own Assumed Active Set Size", 1, 4, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.ScannedScramblingCodeIndex, new DimensionInformation("Scanned Scrambling Code Index", 0, 511, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.ScannedUarfcnIndex, new DimensionInformation("Scanned UARFCN Index", 0, 11, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.SchTimeslotScanIndex, new DimensionInformation("Sch (Tdscdma) Timeslot Scan Index", 1, 2560, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.ShoEventRateWindowSize, new DimensionInformation("Sho Event Rate Window Size", 0, 31, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.TdscdmaNeighborCellIndex, new DimensionInformation("Tdscdma Neighbor Cell Index", 0, 31, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.TdscdmaTimeslotIndex, new DimensionInformation("Tdscdma Timeslot Index", 0, 6, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.UtraFrequency, new DimensionInformation("Utra Frequency Index", 0, 16, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.UtranRxAntennaIndex, new DimensionInformation("UTRAN Rx Antenna Index", 0, 3, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaActiveSetCellIndex, new DimensionInformation("Wcdma Active Set Cell Index", 1, 6, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaChipPosition, new DimensionInformation("Wcdma Chip Position", 1, 2560, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaNeighborCellIndex, new DimensionInformation("Wcdma Neighbor Cell Index", 1, 32, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaNetworkSearchUarfcnIndex, new DimensionInformation("Wcdma Network Search UARFCN Index", 1, 800, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaRakeFingerIndex, new DimensionInformation("WCDMA RAKE Finger Index", 1, 48, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaScannedBestIndex, new DimensionInformation("Wcdma Scanned Best Index", 1, 128, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaScannedContinuousWaveIndex, new DimensionInformation("Wcdma Scanned Continuous Wave Index", 1, 1000, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaSpectrumAnalysisScanIndex, new DimensionInformation("Wcdma Spectrum Analysis Scan Index", 1, 2560, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WifiServiceSetIndex, new DimensionInformation("Wifi Service Set Index", 1, 64, RadioTechnology.Wifi));
            map.Add(InformationElementDimensionIdentity.AvailableBandwidthServerIndex, new DimensionInformation("Available Bandwidth Server Index", 0, 255));
            map.Add(InformationElementDimensionIdentity.CdmaRakeFingerIndex, new DimensionInformation("Cdma Rake Finger Index", 1, 12, RadioTechnology.Cdma));
            // default(RadioTechnology) adds one element holding the enum's zero value. This list
            // therefore has one item, unlike entries given no technology argument, whose lists are
            // empty.
            map.Add(InformationElementDimensionIdentity.GenericIndex, new DimensionInformation("Generic Index", 1, 10, default(RadioTechnology)));
            map.Add(InformationElementDimensionIdentity.GsmAmrCodecIndex, new DimensionInformation("GSM AMR Codec Index", 1, 3, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.EpsServingCellIndex, new DimensionInformation("Eps Serving Cell Index", 0, 10, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.HspaHsScchIndex, new DimensionInformation("HSPA HS-SCCH Index", 1, 15, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaOvsfCodeIndex, new DimensionInformation("Wcdma OVSF Code Index", 0, 127, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaMonitoredCellIndex, new DimensionInformation("Wcdma Monitored Cell Index", 1, 32, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.GsmCodecIndex, new DimensionInformation("GSM Codec Index", 0, 12, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.EpsComponentCarrierIndex, new DimensionInformation("Eps Component Carrier Index", 0, 3, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.CdmaCarrierIndex, new DimensionInformation("Cdma Carrier Index", 0, 12, RadioTechnology.Cdma, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.GsmScannedBestIndex, new DimensionInformation("GSM Scanned Best Index", 0, 64, RadioTechnology.Gsm));
            // This best index starts at 0, while the three Wcdma scanned best entries that follow
            // start at 1. It is another case where the base depends on the entry.
            map.Add(InformationElementDimensionIdentity.IntersystemScannedBestIndex, new DimensionInformation("Intersystem Scanned Best Index", 0, 10, RadioTechnology.Gsm, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaScannedBestPilotIndex, new DimensionInformation("Wcdma Scanned Best Pilot Index", 1, 10, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaScannedBestNeighborIndex, new DimensionInformation("Wcdma Scanned Best Neighbor Index", 1, 10, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaScannedBestUarfcnIndex, new DimensionInformation("Wcdma Scanned Best UARFCN Index", 1, 5, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.EpsRadioBearerIndex, new DimensionInformation("Eps Radio Bearer Index", 0, 8, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsDataRadioBearerIndex, new DimensionInformation("Eps Data Radio Bearer Index", 0, 6, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsHarqProcessIndex, new DimensionInformation("Eps HARQ Process Index", 0, 15, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsSubframeIndex, new DimensionInformation("Eps Subframe Index", 0, 9, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EvdoDrcIndex, new DimensionInformation("Evdo DRC Index", 0, 25, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.EvdoPilotSetIndex, new DimensionInformation("Evdo Pilot Set Index", 1, 12, RadioTechnology.Evdo));
            map.Add(InformationElementDimensionIdentity.TdscdmaScannedChannelIndex, new DimensionInformation("Tdscdma Scanned Channel Index", 1, 254, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.TdscdmaScannedSyncDlIndex, new DimensionInformation("Tdscdma Scanned SYNC-DL Index", 1, 32, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.WcdmaMultiCarrierIndex, new DimensionInformation("Wcdma Multi-Carrier Index", 1, 4, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.TdscdmaCarrierIndex, new DimensionInformation("Tdscdma Carrier Index", 0, 95, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.WcdmaHarqProcessIndex, new DimensionInformation("Wcdma HARQ Process Index", 1, 32, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaTransportChannelIndex, new DimensionInformation("Wcdma Transport Channel Index", 1, 32, RadioTechnology.Wcdma));
            map.Add(InformationElementDimensionIdentity.WcdmaTransportFormatIndex, new DimensionInformation("Wcdma Transport Format Index", 0, 96, RadioTechnology.Wcdma));
            // At 3001 this is the largest maximum in the table. Bounds are plain int values, and
            // no cap or cross-check is applied to them here.
            map.Add(InformationElementDimensionIdentity.EpsSpectrumAnalysisScanIndex, new DimensionInformation("Eps Spectrum Analysis Scan Index", 1, 3001, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsEnhancedSpectrumAnalysisScanIndex, new DimensionInformation("Eps Enhanced Spectrum Analysis Scan Index", 1, 2559, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.CdmaScannedChannelIndex, new DimensionInformation("Cdma Scanned Channel Index", 1, 1200, RadioTechnology.Cdma));
            map.Add(InformationElementDimensionIdentity.CdmaScannedTopPilotIndex, new DimensionInformation("Cdma Scanned Top Pilot Index", 0, 20, RadioTechnology.Cdma));
            map.Add(InformationElementDimensionIdentity.CdmaScannedPnIndex, new DimensionInformation("Cdma Scanned PN Index", 0, 511, RadioTechnology.Cdma));
            map.Add(InformationElementDimensionIdentity.TdscdmaSpectrumAnalysisScanIndex, new DimensionInformation("Tdscdma Spectrum Analysis Scan Index", 1, 1500, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.TdscdmaScannedBestIndex, new DimensionInformation("Tdscdma Scanned Best Index", 1, 128, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.TdscdmaScannedUarfcnIndex, new DimensionInformation("Tdscdma Scanned UARFCN Index", 1, 12, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.TdscdmaScannedCpiIndex, new DimensionInformation("Tdscdma Scanned CPI Index", 1, 128, RadioTechnology.Tdscdma));
            map.Add(InformationElementDimensionIdentity.GsmSpectrumAnalysisScanIndex, new DimensionInformation("GSM Spectrum Analysis Scan Index", 1, 2560, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.CdmaSpectrumAnalysisScanIndex, new DimensionInformation("Cdma Spectrum Analysis Scan Index", 1, 2560, RadioTechnology.Cdma));
            map.Add(InformationElementDimensionIdentity.GsmScannedBestChannelIndex, new DimensionInformation("GSM Scanned Best Channel Index", 0, 255, RadioTechnology.Gsm));
            map.Add(InformationElementDimensionIdentity.EpsDetectedCellIndex, new DimensionInformation("Eps Detected Cell Index", 1, 8, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsUplinkSubBandIndex, new DimensionInformation("Eps Uplink Sub Band Index", 0, 31, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsResourceBlockIndex, new DimensionInformation("Eps Resource Block Index", 1, 116, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsCarrierAggregationCellIndex, new DimensionInformation("Eps Carrier Aggregation Cell Index", 1, 16, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsEmbmsAreaIndex, new DimensionInformation("Eps eMBMS Area Index", 1, 16, RadioTechnology.Lte));
            map.Add(InformationElementDimensionIdentity.EpsScannedPlmnIndex, new DimensionInformation("Eps Scanned PLMN Index", 1, 32, RadioTechnology.Lte));
            // A new enum member needs its own Add in this list. Without one, every lookup for that
            // member falls back to an empty name, 0 for both bounds and a null technology list.
            map.Add(InformationElementDimensionIdentity.EpsScellIndex, new DimensionInformation("Eps SCell Index", 1, 3, RadioTechnology.Lte));

            // The table is published only after every Add has succeeded. A static readonly field
            // can be assigned here in the static constructor and nowhere else.
            DimensionInfo = map;
        }

        #endregion

        #endregion

        #region Methods Extension

        /// <summary>
        /// <para>Returns a string that represents the proxy human-readable name
        /// for the <see cref="InformationElementDimensionIdentity"/> type instance.</para>
        /// <para>Example: Scanned Scrambling Code Index</para>
        /// <para>Retrieved from a private map.</para>
        /// <para>See also: <seealso cref="DimensionInformation"/></para>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string Name(this InformationElementDimensionIdentity id)
        {
            DimensionInformation value;
            // On a miss, TryGetValue sets value to the struct's default, but that default is never
            // read, because the conditional picks String.Empty instead. A missing id therefore
            // never yields null. For ScannedScramblingCodeIndex this returns "Scanned Scrambling
            // Code Index", and for None it returns "/".
            return DimensionInfo.TryGetValue(id, out value) ? value.DimensionName : String.Empty;
        }

        /// <summary>
        /// <para>
        /// Returns an integer that represents the maximum index value
        /// for the <see cref="InformationElementDimensionIdentity"/> type instance.
        /// </para>
        /// <para>Example: The HSPA TransportBlockSizeTableIndex has a max index of 295.</para>
        /// <para>Retrieved from a private map.</para>
        /// <para>See also: <seealso cref="DimensionInformation"/></para>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int MaxIndex(this InformationElementDimensionIdentity id)
        {
            DimensionInformation value;
            // A missing id returns 0. No entry in this table stores 0 as its maximum, so a 0 from
            // MaxIndex marks an id without an entry, while None returns -1. Example:
            // HspaTransportBlockSizeTableIndex finds its entry and returns 295.
            return DimensionInfo.TryGetValue(id, out value) ? value.DimensionMaxIndex : 0;
        }

        /// <summary>
        /// <para>
        /// Returns an integer that represents the minimum index value
        /// for the <see cref="InformationElementDimensionIdentity"/> type instance.
        /// </para>
        /// <para>Example: The HSPA TransportBlockSizeTableIndex has a min index of 1.</para>
        /// <para>Retrieved from a private map.</para>
        /// <para>See also: <seealso cref="DimensionInformation"/></para>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int MinIndex(this InformationElementDimensionIdentity id)
        {
            DimensionInformation value;
            // A missing id also returns 0 here, but 0 is the stored minimum of many entries, such
            // as GsmArfcn. A 0 from MinIndex alone therefore does not show whether the id was
            // found, and pairing it with MaxIndex settles that. HspaTransportBlockSizeTableIndex
            // returns 1, and None returns -1.
            return DimensionInfo.TryGetValue(id, out value) ? value.DimensionMinIndex : 0;
        }

        /// <summary>
        /// <para>
        /// Returns a List of <see cref="RadioTechnology"/> category types that can utilize
        /// the minimum and maximum index dimensioning information that has been provided
        /// for the <see cref="InformationElementDimensionIdentity"/> type instance.
        /// </para>
        /// <para>As an example, the "Scanned other-to-own Assumed Active-set Size Index" has
        /// <see cref="RadioTechnology.Wcdma"/> as the sole item within the
        /// <see cref="DimensionInformation.DimensionRadioTechnologies"/> list.</para>
        /// <para>Retrieved from a private map.</para>
        /// <para>See also: <seealso cref="DimensionInformation"/></para>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static IReadOnlyList<RadioTechnology> TechnologyCategories(this InformationElementDimensionIdentity id)
        {
            DimensionInformation value;
            // This returns the List held in the entry, typed as IReadOnlyList. Copying the struct
            // out of the dictionary copies only the list reference, so every call for the same id
            // returns the same list instance. A missing id returns null, unlike entries with no
            // technologies, which return an empty list, so callers check for null before
            // enumerating. ScannedOtherToOwnAssumedActiveSetSize gives a one-item list holding
            // Wcdma.
            return DimensionInfo.TryGetValue(id, out value) ? value.DimensionRadioTechnologies : null;
        }

        #endregion
    }
}
