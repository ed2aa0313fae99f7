/*
 * Maps HiSilicon decoder E-UTRA bandwidth values to the business-layer EpsBandwidth type through a
 * dictionary built once in the static constructor. Convert looks the value up and returns null for
 * anything outside the six mapped entries, so callers must handle an absent result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using Hisilicon = NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon
{
    static class BandwidthConverter
    {
        /// <summary>
        /// Written only in the static constructor and read-only afterwards, so lookups need no
        /// locking.
        /// </summary>
        private static readonly Dictionary<Hisilicon.Bandwidth, EpsBandwidth> LookupTable;

        static BandwidthConverter()
        {
            var lookupTable = new Dictionary<Hisilicon.Bandwidth, EpsBandwidth>();

            lookupTable.Add(Hisilicon.Bandwidth.getEutraBandwidthType6, EpsBandwidth.BW6_0);
            lookupTable.Add(Hisilicon.Bandwidth.getEutraBandwidthType15, EpsBandwidth.BW15_0);
            lookupTable.Add(Hisilicon.Bandwidth.getEutraBandwidthType25, EpsBandwidth.BW25_0);
            lookupTable.Add(Hisilicon.Bandwidth.getEutraBandwidthType50, EpsBandwidth.BW50_0);
            lookupTable.Add(Hisilicon.Bandwidth.getEutraBandwidthType75, EpsBandwidth.BW75_0);
            lookupTable.Add(Hisilicon.Bandwidth.getEutraBandwidthType100, EpsBandwidth.BW100_0);

            BandwidthConverter.LookupTable = lookupTable;
        }

        internal static EpsBandwidth? Convert(Hisilicon.Bandwidth bandwidth)
        {
            EpsBandwidth result;
            // A value not among the six entries yields null rather than an exception or a default
            // bandwidth.
            if (!BandwidthConverter.LookupTable.TryGetValue(bandwidth, out result))
            {
                return null;
            }
            return result;
        }
    }
}
