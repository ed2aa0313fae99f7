/*
 * Translates PCTEL band codes and channel-style bytes into the platform's CDMA band class, LTE
 * scanned band, LTE bandwidth and GSM paired band, using four static read-only dictionaries built
 * once when the type initializes. Each extension method looks its key up and, on a miss, returns
 * its own fallback: BandClassUnknown for CDMA, the enum cast of -1 for ScannedBand and
 * ScannedBandwidth, and null for the GSM band. Several PCTEL codes fold onto one platform value,
 * so the maps are many-to-one and cannot be run backwards. For example, the three analog
 * BandClass0 variants all yield BandClass0. Nothing writes the dictionaries after they are built,
 * so the methods share no changing state and can be called in any order.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Refinement.Utility.EpsScanning;
using Pctel = NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.Internal
{
    /// <summary>
    /// A static class that contains functions to convert data from within the
    /// NORRIRA.Decoder.Messages.Pctel namespace/code generation to platform specific
    /// types.
    /// </summary>
    internal static class PctelConversionHelper
    {
        /// <summary>
        /// A static dictionary that maps from Pctel.PctelBandCodes values to
        /// the CdmaBandClass enumeration.
        /// </summary>
        private static readonly Dictionary<Pctel.PctelBandCodes, CdmaBandClass>
            CdmaBandClassLookup = new Dictionary<Pctel.PctelBandCodes, CdmaBandClass>
            {
                {
                    Pctel.PctelBandCodes.BandClass0Analog,
                    CdmaBandClass.BandClass0
                },
                {
                    Pctel.PctelBandCodes.BandClass0ModAnalog,
                    CdmaBandClass.BandClass0
                },
                {
                    Pctel.PctelBandCodes.BandClass0NarrowAnalog,
                    CdmaBandClass.BandClass0
                },
                {
                    Pctel.PctelBandCodes.BandClass1Abc, CdmaBandClass.BandClass1
                },
                {
                    Pctel.PctelBandCodes.BandClass1Def, CdmaBandClass.BandClass1
                },
                {
                    Pctel.PctelBandCodes.BandClass1Extension, CdmaBandClass.BandClass1
                },
                {
                    Pctel.PctelBandCodes.BandClass6, CdmaBandClass.BandClass6
                },
                {
                    Pctel.PctelBandCodes.BandClass6New, CdmaBandClass.BandClass6
                },
                {
                    Pctel.PctelBandCodes.BandClass6New2, CdmaBandClass.BandClass6
                },
                {
                    Pctel.PctelBandCodes.BandClass4, CdmaBandClass.BandClass4
                },
                {
                    Pctel.PctelBandCodes.BandClass3, CdmaBandClass.BandClass3
                },
                {
                    Pctel.PctelBandCodes.BandClass9, CdmaBandClass.BandClass9
                },
                {
                    Pctel.PctelBandCodes.BandClass8, CdmaBandClass.BandClass8
                },
                {
                    Pctel.PctelBandCodes.BandClass5, CdmaBandClass.BandClass5
                },
                {
                    Pctel.PctelBandCodes.BandClass10, CdmaBandClass.BandClass15
                },
                {
                    Pctel.PctelBandCodes.BandClass11, CdmaBandClass.BandClass19
                },
            };

        /// <summary>
        /// A static dictionary that maps from the Pctel.PctelBandCodes used in
        /// most NORRIRA.Decoder.Messages.Pctel messages to the more generic
        /// enumeration that is a driver/platform-wide standard.
        /// </summary>
        private static readonly Dictionary
            <Pctel.PctelBandCodes, ScannedBand>
            LteScannedBandLookup = new Dictionary
                <Pctel.PctelBandCodes, ScannedBand>
            {
                {
                    Pctel.PctelBandCodes.EutraBand3, ScannedBand.EutraBand3
                },
                {
                    Pctel.PctelBandCodes.EutraBand4, ScannedBand.EutraBand4
                },
                {
                    Pctel.PctelBandCodes.EutraBand7, ScannedBand.EutraBand7
                },
                {Pctel.PctelBandCodes.LteUs700, ScannedBand.LteUs700},
                {Pctel.PctelBandCodes.LteUs700New, ScannedBand.LteUs700New},
                {Pctel.PctelBandCodes.LteUs700New2, ScannedBand.LteUs700New2},
                {Pctel.PctelBandCodes.LteUsUpper700MHz, ScannedBand.LteUsUpper700MHz},
                {Pctel.PctelBandCodes.LteUsLower700MHz, ScannedBand.LteUsLower700MHz},
                {Pctel.PctelBandCodes.LteUsLower700MHzNew, ScannedBand.LteUsLower700MHzNew},
                {
                    Pctel.PctelBandCodes.LteUs1700New,
                    ScannedBand.LteUs1700New
                },
                {
                    Pctel.PctelBandCodes.LteUs1700New2,
                    ScannedBand.LteUs1700New2
                },
                {
                    Pctel.PctelBandCodes.EutraBand38, ScannedBand.EutraBand38
                },
                {
                    Pctel.PctelBandCodes.EutraBand40, ScannedBand.EutraBand40
                },
            };

        /// <summary>
        /// A static dictionary that maps from the EUTRA channel styles to the
        /// ScannedBandwidth enumeration.
        /// </summary>
        private static readonly Dictionary<byte, ScannedBandwidth>
            LteScannedBandwidthLookup = new Dictionary<byte, ScannedBandwidth>
            {
                {0, ScannedBandwidth.BANDWIDTH_1_4_MHZ},
                {2, ScannedBandwidth.BANDWIDTH_3_MHZ},
                {3, ScannedBandwidth.BANDWIDTH_5_MHZ},
                {4, ScannedBandwidth.BANDWIDTH_10_MHZ},
                {5, ScannedBandwidth.BANDWIDTH_15_MHZ},
                {6, ScannedBandwidth.BANDWIDTH_20_MHZ},
                {1, ScannedBandwidth.BANDWIDTH_1_4_MHZ_REDUCED_GUARD_TIME},
            };

        /// <summary>
        /// A static dictionary that maps from the Pctel.PctelBandCodes used in
        /// most NORRIRA.Decoder.Messages.Pctel messages to the GSM band enumeration
        /// that's a driver/platform-wide standard.
        /// </summary>
        private static readonly Dictionary<Pctel.PctelBandCodes, PairedBand>
            GsmBandLookup = new Dictionary
                <Pctel.PctelBandCodes, PairedBand>
            {
                {Pctel.PctelBandCodes.GsmBand850, Gsm.Band850},
                {Pctel.PctelBandCodes.GsmBand850Extension, Gsm.Band850},
                {Pctel.PctelBandCodes.GsmBandPcsBlockA, Gsm.Band1900},
                {Pctel.PctelBandCodes.GsmBand1800, Gsm.Band1800},
                {Pctel.PctelBandCodes.GsmBand1900PlusGsmExtension, Gsm.Band1900},
                {Pctel.PctelBandCodes.GsmBand1800PlusGsmExtension, Gsm.Band1800},
                {Pctel.PctelBandCodes.GsmBandE900, Gsm.BandE900},
                {Pctel.PctelBandCodes.GsmBandE900Extension, Gsm.BandE900},
            };

        /// <summary>
        /// If found, returns the corresponding CDMA Band Class enumeration.
        /// </summary>
        /// <param name="bandUsed"></param>
        /// <returns></returns>
        internal static CdmaBandClass ConvertToBandClass(
            this Pctel.PctelBandCodes bandUsed)
        {
            // The key is checked before indexing because the Dictionary indexer throws
            // KeyNotFoundException on a missing key. Any code outside the sixteen CDMA entries,
            // such as an EUTRA or GSM band code, takes the fallback branch.
            if (!CdmaBandClassLookup.ContainsKey(bandUsed))
            {
                // Callers see an unmapped band as BandClassUnknown rather than as an exception, so
                // they must test for that value before using the result as a real band class.
                return CdmaBandClass.BandClassUnknown;
            }

            // Several PCTEL codes share one target here. For example, BandClass1Abc, BandClass1Def
            // and BandClass1Extension all return BandClass1, and the PCTEL BandClass10 and
            // BandClass11 codes return BandClass15 and BandClass19 respectively.
            return CdmaBandClassLookup[bandUsed];
        }

        /// <summary>
        /// If found, returns the corresponding ScannedBand.
        /// </summary>
        /// <param name="bandUsed"></param>
        /// <returns></returns>
        internal static ScannedBand GetScannedBand(this Pctel.PctelBandCodes bandUsed)
        {
            // Only the thirteen LTE and EUTRA codes are keys in this map, so a CDMA or GSM band
            // code passed in here fails the test.
            if (!LteScannedBandLookup.ContainsKey(bandUsed))
            {
                // The miss result is the integer -1 cast into the enum. Callers recognise an
                // unmapped band by comparing against (ScannedBand)(-1).
                return (ScannedBand)(-1);
            }

            // Each LTE entry maps to the ScannedBand member of the same name. For example,
            // EutraBand38 gives ScannedBand.EutraBand38.
            return LteScannedBandLookup[bandUsed];
        }

        /// <summary>
        /// If found, returns the corresponding ScannedBandwidth
        /// </summary>
        /// <param name="pctelChannelStyle"></param>
        /// <returns></returns>
        internal static ScannedBandwidth GetScannedBandwidth(this byte pctelChannelStyle)
        {
            // Valid styles are the bytes 0 through 6. Style 0 is the normal 1.4 MHz channel and
            // style 1 is the 1.4 MHz reduced-guard-time variant, so a byte of 7 or more misses.
            if (LteScannedBandwidthLookup.ContainsKey(pctelChannelStyle))
            {
                // For example, style 4 returns BANDWIDTH_10_MHZ and style 6 returns
                // BANDWIDTH_20_MHZ.
                return LteScannedBandwidthLookup[pctelChannelStyle];
            }

            // This uses the same -1 miss convention as GetScannedBand, so callers compare against
            // (ScannedBandwidth)(-1) to detect an unknown style.
            return (ScannedBandwidth)(-1);
        }

        /// <summary>
        /// If found, returns the corresponding PairedBand.
        /// </summary>
        /// <param name="bandUsed"></param>
        /// <returns></returns>
        internal static PairedBand GetGsmBand(this Pctel.PctelBandCodes bandUsed)
        {
            // Unlike the enum lookups, PairedBand is a reference type, so this lookup can signal a
            // miss with null instead of a sentinel value.
            if (!GsmBandLookup.ContainsKey(bandUsed))
            {
                // Callers must null-check the result. Any code outside the eight GSM entries,
                // including every CDMA and LTE code, returns null here.
                return null;
            }

            // GSM codes collapse onto four Gsm bands. For example, GsmBandPcsBlockA and
            // GsmBand1900PlusGsmExtension both return Gsm.Band1900, and GsmBandE900Extension
            // returns Gsm.BandE900.
            return GsmBandLookup[bandUsed];
        }
    }
}
