/*
 * Converts between BandPreference bit flags and business Band objects for CDMA, GSM and WCDMA.
 * ToBands expands a flag value into bands, and ToBandPreference folds band descriptors back into a
 * single flag value. Both first call InitBandMappingDictionaryOnce, so they read the same static
 * dictionary, which is filled once under a lock. Entries mapped to null are skipped in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Core.Trace;
using NORRIRA.Business;


namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    internal static class BandPreferenceExtension
    {
        private static readonly object SyncObject = new object();
        /// <summary>
        /// Set only after every entry has been added; being volatile, a thread that sees true
        /// outside the lock also sees the complete dictionary.
        /// </summary>
        private static volatile bool bandMappingReady;
        private static Dictionary<BandPreference, Business.Band> bandMapping;

        /// <summary>
        /// Like the LTE version, but a set flag missing from the map is traced as an error and
        /// skipped instead of throwing. For example, a value with BandClass0ASystem and BandClass17
        /// set yields only Cdma.Bc0, because BandClass17 maps to null.
        /// </summary>
        internal static IEnumerable<Band> ToBands(this BandPreference value)
        {
            InitBandMappingDictionaryOnce();
            List<Band> bandList = new List<Band>();
            foreach (object enumValue in Enum.GetValues(typeof(BandPreference)))
            {
                BandPreference availableBandPreference = (BandPreference)enumValue;
                if (value.IsSet(availableBandPreference))
                {
                    if (bandMapping.ContainsKey(availableBandPreference))
                    {
                        Band band = bandMapping[availableBandPreference];
                        if (band != null)
                        {
                            bandList.Add(band);
                        }
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.EquipmentControlCdma, TraceEventType.Error, "Failed to lookup Band from value (0x{0:x})", availableBandPreference);
                    }
                }
            }

            return bandList.AsEnumerable();
        }

        /// <summary>
        /// Reverse lookup: each descriptor is matched against the Descriptor of every non-null
        /// mapped band, and the key that matches is ORed in. A descriptor with no match gives
        /// default(BandPreference), which is zero and leaves the result unchanged. An empty
        /// sequence returns None, and repeated descriptors set the same bit again without effect.
        /// </summary>
        internal static BandPreference ToBandPreference(this IEnumerable<BandDescriptor> value)
        {
            InitBandMappingDictionaryOnce();
            BandPreference bandPreference = BandPreference.None;
            foreach (BandDescriptor bandDescriptor in value)
            {
                // The null check keeps entries such as None and BandClass17 from being
                // dereferenced or matched.
                bandPreference |= bandMapping.Where(p => (p.Value != null) && (p.Value.Descriptor == bandDescriptor)).Select(p => p.Key).FirstOrDefault();
            }

            return bandPreference;
        }

        /// <summary>
        /// Same test as for LTE: every bit of flags must be present, and a zero flags value matches
        /// any value.
        /// </summary>
        internal static bool IsSet(this BandPreference value, BandPreference flags)
        {
            return (value & flags) == flags;
        }

        /// <summary>
        /// The outer test reads the volatile flag, while the inner test checks the dictionary
        /// reference, so a thread that waited on the lock while another built the map does not add
        /// the entries a second time.
        /// </summary>
        private static void InitBandMappingDictionaryOnce()
        {
            if (!bandMappingReady)
            {
                lock (SyncObject)
                {
                    if (bandMapping == null)
                    {
                        bandMapping = new Dictionary<BandPreference, Business.Band>(60);
                        bandMapping.Add(BandPreference.None, null);
                        bandMapping.Add(BandPreference.BandClass0ASystem, Business.Cdma.Bc0);
                        bandMapping.Add(BandPreference.BandClass0BAbGsm850, null);
                        bandMapping.Add(BandPreference.BandClass1AllBlocks, Business.Cdma.Bc1);
                        bandMapping.Add(BandPreference.BandClass2PlaceHolder, Business.Cdma.Bc2);
                        bandMapping.Add(BandPreference.BandClass3ASystem, Business.Cdma.Bc3);
                        bandMapping.Add(BandPreference.BandClass4AllBlocks, Business.Cdma.Bc4);
                        bandMapping.Add(BandPreference.BandClass5AllBlocks, Business.Cdma.Bc5);
                        bandMapping.Add(BandPreference.GsmDcs1800Band, Business.Gsm.Band1800);
                        bandMapping.Add(BandPreference.EGsm900Band, Business.Gsm.BandE900);
                        bandMapping.Add(BandPreference.PGsm900Band, Business.Gsm.BandP900);
                        bandMapping.Add(BandPreference.BandClass6, Business.Cdma.Bc6);
                        bandMapping.Add(BandPreference.BandClass7, Business.Cdma.Bc7);
                        bandMapping.Add(BandPreference.BandClass8, Business.Cdma.Bc8);
                        bandMapping.Add(BandPreference.BandClass9, Business.Cdma.Bc9);
                        bandMapping.Add(BandPreference.BandClass10, Business.Cdma.Bc10);
                        bandMapping.Add(BandPreference.BandClass11, Business.Cdma.Bc11);
                        bandMapping.Add(BandPreference.GsmBand450, Business.Gsm.Band450);
                        bandMapping.Add(BandPreference.GsmBand480, Business.Gsm.Band480);
                        bandMapping.Add(BandPreference.GsmBand750, Business.Gsm.Band750);
                        bandMapping.Add(BandPreference.GsmBand850, Business.Gsm.Band850);
                        bandMapping.Add(BandPreference.GsmBandRailways900Band, Business.Gsm.BandR900);
                        bandMapping.Add(BandPreference.GsmBandPcs1900Band, Business.Gsm.Band1900);
                        bandMapping.Add(BandPreference.WcdmaEuJChImt2100Band, Business.Wcdma.BandI);
                        bandMapping.Add(BandPreference.WcdmaUsPcs1900Band, Business.Wcdma.BandII);
                        bandMapping.Add(BandPreference.WcdmaEuChDcs1800Band, Business.Wcdma.BandIII);
                        bandMapping.Add(BandPreference.WcdmaUs1700Band, Business.Wcdma.BandIV);
                        bandMapping.Add(BandPreference.WcdmaUs850Band, Business.Wcdma.BandV);
                        bandMapping.Add(BandPreference.WcdmaJapan800Band, Business.Wcdma.BandVI);
                        bandMapping.Add(BandPreference.BandClass12, Business.Cdma.Bc12);
                        bandMapping.Add(BandPreference.BandClass14, Business.Cdma.Bc14);
                        bandMapping.Add(BandPreference.BandClass15, Business.Cdma.Bc15);
                        bandMapping.Add(BandPreference.WcdmaEu2600Band, Business.Wcdma.BandVII);
                        bandMapping.Add(BandPreference.WcdmaEuJ900Band, Business.Wcdma.BandVIII);
                        bandMapping.Add(BandPreference.WcdmaJ1700Band, Business.Wcdma.BandIX);
                        bandMapping.Add(BandPreference.BandClass16, Business.Cdma.Bc16);
                        bandMapping.Add(BandPreference.BandClass17, null); //Not supported.
                        bandMapping.Add(BandPreference.BandClass18, Business.Cdma.Bc18);
                        bandMapping.Add(BandPreference.BandClass19, Business.Cdma.Bc19);
                        // Raised last so that lock-free readers never see a partly filled map.
                        bandMappingReady = true;
                    }
                }
            }
        }
    }
}
