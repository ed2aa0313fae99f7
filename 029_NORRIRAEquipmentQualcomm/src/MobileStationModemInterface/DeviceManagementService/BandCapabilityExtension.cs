/*
 * Translates a BandCapability flag set reported by the modem into the Band objects it covers,
 * using a lookup table from single capability flags to Cdma, Gsm and Wcdma band instances. ToBands
 * tests every defined enum value against the input with IsSet and looks up each flag that is set.
 * The table is shared static state, built lazily once under a lock on first use, so ToBands can be
 * called from several threads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService
{
    internal static class BandCapabilityExtension
    {
        private static readonly object SyncObject = new object();
        /// <summary>
        /// Fast-path flag. It is volatile so that a thread reading true also sees the fully
        /// populated dictionary written before it was set.
        /// </summary>
        private static volatile bool bandMappingReady;
        private static Dictionary<BandCapability, Band> bandMapping;
        /// <summary>
        /// Trace format used when a set flag has no entry in the table at all.
        /// </summary>
        private const string DefaultBandMappingMessageFormat = "There is not Band mapping for{0}";

        /// <summary>
        /// Example: a value with GsmDcs1800Band and WcdmaUs850Band set yields Gsm.Band1800 and
        /// Wcdma.BandV, in the order Enum.GetValues returns, which is ascending underlying value.
        /// </summary>
        internal static IEnumerable<Band> ToBands(this BandCapability value)
        {
            var result = new List<Band>();
            // Must run before the loop, because the table stays null until it is initialised.
            InitBandMappingDictionaryOnce();
            foreach (BandCapability bandCapability in Enum.GetValues(typeof(BandCapability)))
            {
                if (value.IsSet(bandCapability))
                {
                    // Flags mapped to null are recognised but have no Band, so they are skipped
                    // silently. Only flags absent from the table are traced as warnings.
                    if (bandMapping.ContainsKey(bandCapability))
                    {
                        var band = bandMapping[bandCapability];
                        if (band != null)
                            result.Add(band);
                    }
                    else
                        Tracer.Write(TraceCategory.Device, TraceEventType.Warning, DefaultBandMappingMessageFormat, bandCapability);
                }
            }
            return result.AsEnumerable();

        }

        /// <summary>
        /// True only when every bit of flags is present in value. A multi-bit flags argument needs
        /// all of its bits, not just any one of them.
        /// </summary>
        internal static bool IsSet(this BandCapability value, BandCapability flags)
        {
            return (value & flags) == flags;
        }

        private static void InitBandMappingDictionaryOnce()
        {
            // Lock-free return once the table is complete. Otherwise callers wait on the lock
            // while the first caller builds it.
            if (bandMappingReady)
            {
                return;
            }
            lock (SyncObject)
            {
                // Second check inside the lock: a thread that waited while another thread built
                // the table finds it already assigned and returns.
                if (bandMapping != null)
                    return;
                // 60 is only the initial capacity, and the dictionary grows if more entries are
                // added.
                bandMapping = new Dictionary<BandCapability, Band>(60);
                bandMapping.Add(BandCapability.None, null);
                bandMapping.Add(BandCapability.BandClass0ASystem, Cdma.Bc0);
                bandMapping.Add(BandCapability.BandClass0BAbGsm850, null);
                bandMapping.Add(BandCapability.BandClass1AllBlocks, Cdma.Bc1);
                bandMapping.Add(BandCapability.BandClass2PlaceHolder, Cdma.Bc2);
                bandMapping.Add(BandCapability.BandClass3ASystem, Cdma.Bc3);
                bandMapping.Add(BandCapability.BandClass4AllBlocks, Cdma.Bc4);
                bandMapping.Add(BandCapability.BandClass5AllBlocks, Cdma.Bc5);
                bandMapping.Add(BandCapability.GsmDcs1800Band, Gsm.Band1800);
                bandMapping.Add(BandCapability.EGsm900Band, Gsm.BandE900);
                bandMapping.Add(BandCapability.PGsm900Band, Gsm.BandP900);
                bandMapping.Add(BandCapability.BandClass6, Cdma.Bc6);
                bandMapping.Add(BandCapability.BandClass7, Cdma.Bc7);
                bandMapping.Add(BandCapability.BandClass8, Cdma.Bc8);
                bandMapping.Add(BandCapability.BandClass9, Cdma.Bc9);
                bandMapping.Add(BandCapability.BandClass10, Cdma.Bc10);
                bandMapping.Add(BandCapability.BandClass11, Cdma.Bc11);
                bandMapping.Add(BandCapability.GsmBand450, Gsm.Band450);
                bandMapping.Add(BandCapability.GsmBand480, Gsm.Band480);
                bandMapping.Add(BandCapability.GsmBand750, Gsm.Band750);
                bandMapping.Add(BandCapability.GsmBand850, Gsm.Band850);
                bandMapping.Add(BandCapability.GsmBandRailways900Band, Gsm.BandR900);
                bandMapping.Add(BandCapability.GsmBandPcs1900Band, Gsm.Band1900);
                bandMapping.Add(BandCapability.WcdmaEuJChImt2100Band, Wcdma.BandI);
                bandMapping.Add(BandCapability.WcdmaUsPcs1900Band, Wcdma.BandII);
                bandMapping.Add(BandCapability.WcdmaEuChDcs1800Band, Wcdma.BandIII);
                bandMapping.Add(BandCapability.WcdmaUs1700Band, Wcdma.BandIV);
                bandMapping.Add(BandCapability.WcdmaUs850Band, Wcdma.BandV);
                bandMapping.Add(BandCapability.WcdmaJapan800Band, Wcdma.BandVI);
                bandMapping.Add(BandCapability.BandClass12, Cdma.Bc12);
                bandMapping.Add(BandCapability.BandClass14, Cdma.Bc14);
                bandMapping.Add(BandCapability.BandClass15, Cdma.Bc15);
                bandMapping.Add(BandCapability.WcdmaEu2600Band, Wcdma.BandVII);
                bandMapping.Add(BandCapability.WcdmaEuJ900Band, Wcdma.BandVIII);
                bandMapping.Add(BandCapability.WcdmaJ1700Band, Wcdma.BandIX);
                bandMapping.Add(BandCapability.BandClass16, Cdma.Bc16);
                bandMapping.Add(BandCapability.BandClass17, null);
                bandMapping.Add(BandCapability.BandClass18, Cdma.Bc18);
                bandMapping.Add(BandCapability.BandClass19, Cdma.Bc19);
                // Set last, after every entry is added, so the unlocked check never lets a caller
                // skip the lock while the table is half filled.
                bandMappingReady = true;
            }
        }
    }
}
