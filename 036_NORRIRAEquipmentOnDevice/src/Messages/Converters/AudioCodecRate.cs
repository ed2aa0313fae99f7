/*
 * Maps three families of VoIP codec-rate enums (narrowband, wideband and EVRC-B) to the matching
 * on-device enum values, and checks whether a value belongs to a fixed accepted set. The static
 * constructor fills one lookup list per family once, before any member is used; after that the
 * lists are only read. Each family has an IsValid overload that reads its list, and a
 * ToOnDeviceAudioCodecRate overload that maps by switch and falls back to the on-device Default.
 * The two calls do not depend on each other, so a caller may convert without validating first.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Converters
{
    using System.Collections.Generic;

    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.OnDevice.Messages.Enums;
    using NORRIRA.Services;

    internal class AudioCodecRate
    {
        /// <summary>
        /// Accepted narrowband rates, read only by IsValid(VoipCodecRateNarrowband); it includes
        /// Unknown, so Unknown counts as valid.
        /// </summary>
        private static List<VoipCodecRateNarrowband> validNarrowbandCodecRates;

        /// <summary>
        /// Accepted wideband rates, nine AMR rates plus Unknown, read only by the wideband IsValid.
        /// </summary>
        private static List<VoipCodecRateWideBand> validWidebandCodecRates;

        /// <summary>
        /// Accepted EVRC-B rates, four named rates plus Unknown, read only by the EVRC-B IsValid.
        /// </summary>
        private static List<VoipCodecRateEvrcB> validEvrcBCodecRates;

        /// <summary>
        /// Runs once before the first static member access, so the lists are never null when
        /// IsValid reads them.
        /// </summary>
        static AudioCodecRate()
        {
            // This local has the same name as the static field and hides it inside the
            // constructor.
            var validNarrowbandCodecRates = new List<VoipCodecRateNarrowband>();
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.AMR475);
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.AMR515);
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.AMR590);
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.AMR670);
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.AMR740);
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.AMR795);
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.AMR102);
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.AMR122);
            validNarrowbandCodecRates.Add(VoipCodecRateNarrowband.Unknown);
            // The class prefix is required because the local hides the field; without it the list
            // would stay local and the field would stay null.
            AudioCodecRate.validNarrowbandCodecRates = validNarrowbandCodecRates;
            var validWidebandCodecRates = new List<VoipCodecRateWideBand>();
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR660);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR885);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR1265);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR1425);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR1585);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR1825);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR1985);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR2305);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.AMR2385);
            validWidebandCodecRates.Add(VoipCodecRateWideBand.Unknown);
            // Same local-then-assign pattern as the narrowband list, so the field only receives
            // the finished list.
            AudioCodecRate.validWidebandCodecRates = validWidebandCodecRates;
            var validEvrcBCodecRates = new List<VoipCodecRateEvrcB>();
            validEvrcBCodecRates.Add(VoipCodecRateEvrcB.Unknown);
            validEvrcBCodecRates.Add(VoipCodecRateEvrcB.HalfRate);
            validEvrcBCodecRates.Add(VoipCodecRateEvrcB.FullRate);
            validEvrcBCodecRates.Add(VoipCodecRateEvrcB.QuaterRate);
            validEvrcBCodecRates.Add(VoipCodecRateEvrcB.FullRateHighRate);
            AudioCodecRate.validEvrcBCodecRates = validEvrcBCodecRates;
        }

        /// <summary>
        /// List.Contains does a linear scan over nine entries; a value cast from an integer that is
        /// not in the list returns false.
        /// </summary>
        internal static bool IsValid(VoipCodecRateNarrowband codecRate)
        {
            return AudioCodecRate.validNarrowbandCodecRates.Contains(codecRate);
        }

        /// <summary>
        /// Starts from Default and overwrites it in each case, e.g. AMR795 becomes NB7p95 and
        /// AMR122 becomes NB12p2.
        /// </summary>
        internal static OnDeviceAudioCodecRateNarrowband ToOnDeviceAudioCodecRate(
            VoipCodecRateNarrowband codecRate)
        {
            var ret = OnDeviceAudioCodecRateNarrowband.Default;
            switch (codecRate)
            {
                case VoipCodecRateNarrowband.AMR475:
                    ret = OnDeviceAudioCodecRateNarrowband.NB4p75;
                    break;
                case VoipCodecRateNarrowband.AMR515:
                    ret = OnDeviceAudioCodecRateNarrowband.NB5p15;
                    break;
                case VoipCodecRateNarrowband.AMR590:
                    ret = OnDeviceAudioCodecRateNarrowband.NB5p90;
                    break;
                case VoipCodecRateNarrowband.AMR670:
                    ret = OnDeviceAudioCodecRateNarrowband.NB6p70;
                    break;
                case VoipCodecRateNarrowband.AMR740:
                    ret = OnDeviceAudioCodecRateNarrowband.NB7p40;
                    break;
                case VoipCodecRateNarrowband.AMR795:
                    ret = OnDeviceAudioCodecRateNarrowband.NB7p95;
                    break;
                case VoipCodecRateNarrowband.AMR102:
                    ret = OnDeviceAudioCodecRateNarrowband.NB10p2;
                    break;
                case VoipCodecRateNarrowband.AMR122:
                    ret = OnDeviceAudioCodecRateNarrowband.NB12p2;
                    break;
                // Unknown maps to Default with no trace, because it is an expected value.
                case VoipCodecRateNarrowband.Unknown:
                    ret = OnDeviceAudioCodecRateNarrowband.Default;
                    break;
                // Any value not named in a case, such as one cast from an integer, is traced as an
                // error and still returns Default, so the result alone cannot tell Unknown apart
                // from an unexpected input.
                default:
                    Tracer.Write(
                        TraceCategory.Message,
                        TraceEventType.Error,
                        Invariants.UnknownValueTraceFormat,
                        codecRate.ToString());
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Same membership test as the narrowband overload, over the wideband list.
        /// </summary>
        internal static bool IsValid(VoipCodecRateWideBand codecRate)
        {
            return AudioCodecRate.validWidebandCodecRates.Contains(codecRate);
        }

        /// <summary>
        /// Same shape as the narrowband mapping, e.g. AMR1265 becomes Wb12p65 and AMR2385 becomes
        /// Wb23p85.
        /// </summary>
        internal static OnDeviceAudioCodecRateWideband ToOnDeviceAudioCodecRate(VoipCodecRateWideBand codecRate)
        {
            var ret = OnDeviceAudioCodecRateWideband.Default;
            switch (codecRate)
            {
                case VoipCodecRateWideBand.AMR660:
                    ret = OnDeviceAudioCodecRateWideband.Wb6p60;
                    break;
                case VoipCodecRateWideBand.AMR885:
                    ret = OnDeviceAudioCodecRateWideband.Wb8p85;
                    break;
                case VoipCodecRateWideBand.AMR1265:
                    ret = OnDeviceAudioCodecRateWideband.Wb12p65;
                    break;
                case VoipCodecRateWideBand.AMR1425:
                    ret = OnDeviceAudioCodecRateWideband.Wb14p25;
                    break;
                case VoipCodecRateWideBand.AMR1585:
                    ret = OnDeviceAudioCodecRateWideband.Wb15p85;
                    break;
                case VoipCodecRateWideBand.AMR1825:
                    ret = OnDeviceAudioCodecRateWideband.Wb18p25;
                    break;
                case VoipCodecRateWideBand.AMR1985:
                    ret = OnDeviceAudioCodecRateWideband.Wb19p85;
                    break;
                case VoipCodecRateWideBand.AMR2305:
                    ret = OnDeviceAudioCodecRateWideband.Wb23p05;
                    break;
                case VoipCodecRateWideBand.AMR2385:
                    ret = OnDeviceAudioCodecRateWideband.Wb23p85;
                    break;
                case VoipCodecRateWideBand.Unknown:
                    ret = OnDeviceAudioCodecRateWideband.Default;
                    break;
                // As in the narrowband mapping, an unlisted value is traced and Default is
                // returned.
                default:
                    Tracer.Write(
                        TraceCategory.Message,
                        TraceEventType.Error,
                        Invariants.UnknownValueTraceFormat,
                        codecRate.ToString());
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Same membership test, over the five-entry EVRC-B list.
        /// </summary>
        internal static bool IsValid(VoipCodecRateEvrcB codecRate)
        {
            return AudioCodecRate.validEvrcBCodecRates.Contains(codecRate);
        }

        /// <summary>
        /// Maps HalfRate to Rate1To171, FullRate to Rate2To80, QuaterRate to Rate4To40 and
        /// FullRateHighRate to Rate8To16; Unknown gives Default.
        /// </summary>
        internal static OnDeviceAudioCodecRateEvrcB ToOnDeviceAudioCodecRate(VoipCodecRateEvrcB codecRate)
        {
            var ret = OnDeviceAudioCodecRateEvrcB.Default;
            switch (codecRate)
            {
                case VoipCodecRateEvrcB.Unknown:
                    ret = OnDeviceAudioCodecRateEvrcB.Default;
                    break;
                case VoipCodecRateEvrcB.HalfRate:
                    ret = OnDeviceAudioCodecRateEvrcB.Rate1To171;
                    break;
                case VoipCodecRateEvrcB.FullRate:
                    ret = OnDeviceAudioCodecRateEvrcB.Rate2To80;
                    break;
                case VoipCodecRateEvrcB.QuaterRate:
                    ret = OnDeviceAudioCodecRateEvrcB.Rate4To40;
                    break;
                case VoipCodecRateEvrcB.FullRateHighRate:
                    ret = OnDeviceAudioCodecRateEvrcB.Rate8To16;
                    break;
                // An unlisted value is traced as an error and falls back to Default, as in the
                // other two mappings.
                default:
                    Tracer.Write(
                        TraceCategory.Message,
                        TraceEventType.Error,
                        Invariants.UnknownValueTraceFormat,
                        codecRate.ToString());
                    break;
            }

            return ret;
        }
    }
}
