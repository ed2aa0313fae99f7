/*
 * Converts between LteBandPreference flag values and Band objects from Lte through one shared
 * dictionary that is built lazily. ToBands expands a flag value into the bands it selects, and
 * ToLteBandPreference folds band descriptors back into flags. Both call
 * InitBandMappingDictionaryOnce before any lookup, so the dictionary is filled under a lock the
 * first time either is used. IsSet is the bit test that ToBands uses for each flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    internal static class LteBandPreferenceExtension
    {
        private static readonly object SyncObject = new object();

        /// <summary>
        /// Read outside the lock so callers skip locking once filled; it is set only after every
        /// entry has been added.
        /// </summary>
        private static volatile bool bandMappingReady;

        /// <summary>
        /// Flags with no matching Band map to null, and both conversions skip those entries.
        /// </summary>
        private static Dictionary<LteBandPreference, Band> bandMapping;

        internal static IEnumerable<Band> ToBands(this LteBandPreference value)
        {
            List<Band> result = new List<Band>();
            InitBandMappingDictionaryOnce();
            // Every value defined in the enum must have a key in bandMapping, or the indexer below
            // throws KeyNotFoundException.
            foreach (LteBandPreference flags in Enum.GetValues(typeof(LteBandPreference)))
            {
                // None (zero) always passes this test because value & 0 equals 0, so its null
                // entry is looked up and skipped. For Band1 | Band3 the result is Lte.Band1 and
                // Lte.Band3.
                if (value.IsSet(flags))
                {
                    Band band = bandMapping[flags];
                    if (band != null)
                    {
                        result.Add(band);
                    }
                }
            }

            // An empty list, not null, comes back when no mapped flag is set.
            return result.AsEnumerable<Band>();
        }

        internal static LteBandPreference ToLteBandPreference(this IEnumerable<BandDescriptor> value)
        {
            InitBandMappingDictionaryOnce();
            LteBandPreference result = LteBandPreference.None;

            foreach (var bandDescriptor in value)
            {
                // Takes the key of the first entry whose band's Descriptor equals this descriptor.
                // An unmatched descriptor yields default(LteBandPreference), which is zero, so
                // OR-ing leaves result unchanged. A duplicate descriptor just sets the same bit
                // again.
                result |= bandMapping.Where(
                    p =>
                        {
                            if (p.Value != null)
                            {
                                return p.Value.Descriptor == bandDescriptor;
                            }

                            return false;
                        }).Select(p => p.Key).FirstOrDefault(); 
            }

            return result;
        }

        internal static bool IsSet(this LteBandPreference value, LteBandPreference flags)
        {
            // True only when every bit of flags is present in value, and always true when flags is
            // zero.
            return (value & flags) == flags;
        }

        private static void InitBandMappingDictionaryOnce()
        {
            // Double-checked locking: the volatile flag avoids the lock after setup, and the null
            // check inside the lock stops a second thread from rebuilding the dictionary.
            if (!bandMappingReady)
            {
                lock (SyncObject)
                {
                    if (bandMapping == null)
                    {
                        bandMapping = new Dictionary<LteBandPreference, Band>(45);
                        bandMapping.Add(LteBandPreference.None, null);
                        bandMapping.Add(LteBandPreference.Band1, Lte.Band1);
                        bandMapping.Add(LteBandPreference.Band2, Lte.Band2);
                        bandMapping.Add(LteBandPreference.Band3, Lte.Band3);
                        bandMapping.Add(LteBandPreference.Band4, Lte.Band4);
                        bandMapping.Add(LteBandPreference.Band5, Lte.Band5);
                        bandMapping.Add(LteBandPreference.Band6, Lte.Band6);
                        bandMapping.Add(LteBandPreference.Band7, Lte.Band7);
                        bandMapping.Add(LteBandPreference.Band8, Lte.Band8);
                        bandMapping.Add(LteBandPreference.Band9, Lte.Band9);
                        bandMapping.Add(LteBandPreference.Band10, Lte.Band10);
                        bandMapping.Add(LteBandPreference.Band11, Lte.Band11);
                        bandMapping.Add(LteBandPreference.Band12, Lte.Band12);
                        bandMapping.Add(LteBandPreference.Band13, Lte.Band13);
                        bandMapping.Add(LteBandPreference.Band14, Lte.Band14);
                        // Band15 and Band16 map to null, so ToBands never returns them and
                        // ToLteBandPreference never produces them. The same holds for Band29 to
                        // Band32.
                        bandMapping.Add(LteBandPreference.Band15, null);
                        bandMapping.Add(LteBandPreference.Band16, null);
                        bandMapping.Add(LteBandPreference.Band17, Lte.Band17);
                        bandMapping.Add(LteBandPreference.Band18, Lte.Band18);
                        bandMapping.Add(LteBandPreference.Band19, Lte.Band19);
                        bandMapping.Add(LteBandPreference.Band20, Lte.Band20);
                        bandMapping.Add(LteBandPreference.Band21, Lte.Band21);
                        bandMapping.Add(LteBandPreference.Band22, Lte.Band22);
                        bandMapping.Add(LteBandPreference.Band23, Lte.Band23);
                        bandMapping.Add(LteBandPreference.Band24, Lte.Band24);
                        bandMapping.Add(LteBandPreference.Band25, Lte.Band25);
                        bandMapping.Add(LteBandPreference.Band26, Lte.Band26);
                        bandMapping.Add(LteBandPreference.Band27, Lte.Band27);
                        bandMapping.Add(LteBandPreference.Band28, Lte.Band28);
                        bandMapping.Add(LteBandPreference.Band29, null);
                        bandMapping.Add(LteBandPreference.Band30, null);
                        bandMapping.Add(LteBandPreference.Band31, null);
                        bandMapping.Add(LteBandPreference.Band32, null);
                        bandMapping.Add(LteBandPreference.Band33, Lte.Band33);
                        bandMapping.Add(LteBandPreference.Band34, Lte.Band34);
                        bandMapping.Add(LteBandPreference.Band35, Lte.Band35);
                        bandMapping.Add(LteBandPreference.Band36, Lte.Band36);
                        bandMapping.Add(LteBandPreference.Band37, Lte.Band37);
                        bandMapping.Add(LteBandPreference.Band38, Lte.Band38);
                        bandMapping.Add(LteBandPreference.Band39, Lte.Band39);
                        bandMapping.Add(LteBandPreference.Band40, Lte.Band40);
                        bandMapping.Add(LteBandPreference.Band41, Lte.Band41);
                        bandMapping.Add(LteBandPreference.Band42, Lte.Band42);
                        bandMapping.Add(LteBandPreference.Band43, Lte.Band43);
                        // The flag is set last so that a thread reading it outside the lock never
                        // sees a half-filled dictionary.
                        bandMappingReady = true;
                    }
                }
            }
        }
    }
}
