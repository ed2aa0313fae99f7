/*
 * Classifies AMR codec enum values into narrow-band and wide-band ranges, maps them to display
 * strings, and decides whether a speech frame is bad by comparing its bit-error count with a
 * per-codec limit. Three static dictionaries back these lookups; each is filled once by its field
 * initializer and is only read afterwards.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    public static class ExtendsAmrCodecValue
    {
        /// <summary>
        /// True for values from zero up to, but not including, AmrWb6p60. The result depends on the
        /// numeric order of the enum members, so reordering the enum changes which codecs count as
        /// narrow band.
        /// </summary>
        public static bool IsNarrowBand(this AmrCodecValue value)
        {
            return value >= 0 && value < AmrCodecValue.AmrWb6p60;
        }

        /// <summary>
        /// MaxAmrCodecs itself falls outside this range, so it is not counted as wide band.
        /// </summary>
        public static bool IsWideBand(this AmrCodecValue value)
        {
            return value >= AmrCodecValue.AmrWb6p60 && value < AmrCodecValue.MaxAmrCodecs;
        }

        public static String StringValue(this AmrCodecValue value)
        {
            String result;
            // On a miss, TryGetValue leaves result null, which the next line turns into an empty
            // string, so this method never returns null.
            amrCodecValueStrings.TryGetValue(value, out result);
            return (result != null) ? result : String.Empty;
        }

        public static Boolean ImprovedBadFrameIndicatorFullRateAmrNarrowband(this AmrCodecValue value, Boolean badFrameIndicator, Int32 bitErrors)
        {
            Boolean result = badFrameIndicator;

            // A frame already flagged bad stays bad; the limit can only turn a good frame bad.
            // Codecs without a limit, such as the AmrWb values, keep the incoming flag. The test
            // is strictly greater: Amr12p2 with 80 errors stays good, and with 81 it is bad.
            if (!result)
            {
                Int32 limit = 0;
                if (mibfiLimitsFullRateAmrNarrowband.TryGetValue(value, out limit))
                {
                    result = bitErrors > limit;
                }
            }

            return result;
        }

        public static Boolean ImprovedBadFrameIndicatorHalfRateAmrNarrowband(this AmrCodecValue value, Boolean badFrameIndicator, Int32 bitErrors)
        {
            Boolean result = badFrameIndicator;

            if (!result)
            {
                Int32 limit = 0;
                // This table has no Amr12p2 or Amr10p2 entry, so those codecs keep the incoming
                // flag. For example, Amr7p95 with 40 bit errors is bad here because the limit is
                // 34, but good at full rate because the limit is 117.
                if (mibfiLimitsHalfRateAmrNarrowband.TryGetValue(value, out limit))
                {
                    result = bitErrors > limit;
                }
            }

            return result;
        }

        private static Dictionary<AmrCodecValue, Int32> mibfiLimitsFullRateAmrNarrowband =
                new Dictionary<AmrCodecValue, Int32>()
                {
                    { AmrCodecValue.Amr12p2,   80}, { AmrCodecValue.Amr10p2,   95}, { AmrCodecValue.Amr7p95, 117},
                    { AmrCodecValue.Amr7p40,  117}, { AmrCodecValue.Amr6p70,  118}, { AmrCodecValue.Amr5p90, 126},
                    { AmrCodecValue.Amr5p15,  126}, { AmrCodecValue.Amr4p75,  126}
                };

        private static Dictionary<AmrCodecValue, Int32> mibfiLimitsHalfRateAmrNarrowband =
                new Dictionary<AmrCodecValue, Int32>()
                {
                    { AmrCodecValue.Amr7p95, 34}, { AmrCodecValue.Amr7p40, 38}, { AmrCodecValue.Amr6p70, 42},
                    { AmrCodecValue.Amr5p90, 48}, { AmrCodecValue.Amr5p15, 54}, { AmrCodecValue.Amr4p75, 60}
                };

        private static Dictionary<AmrCodecValue, String> amrCodecValueStrings =
                new Dictionary<AmrCodecValue, String>()
                {
                    { AmrCodecValue.Amr4p75, "Amr4p75" }, { AmrCodecValue.Amr5p15, "Amr5p15" }, { AmrCodecValue.Amr5p90, "Amr5p90" },
                    { AmrCodecValue.Amr6p70, "Amr6p70" }, { AmrCodecValue.Amr7p40, "Amr7p40" }, { AmrCodecValue.Amr7p95, "Amr7p95" },
                    { AmrCodecValue.Amr10p2, "Amr10p2" }, { AmrCodecValue.Amr12p2, "Amr12p2" }, { AmrCodecValue.Sacch, "Sacch" },
                    { AmrCodecValue.Sid,     "SiD"     }, { AmrCodecValue.NoSpeech, "----No speech" },
                    { AmrCodecValue.AmrWb6p60, "AmrWb6p60" }, { AmrCodecValue.AmrWb8p85, "AmrWb8.85" },
                    { AmrCodecValue.AmrWb12p65, "AmrWb12p65" }, { AmrCodecValue.AmrWb14p25, "AmrWb14p25" },
                    { AmrCodecValue.AmrWb15p85, "AmrWb15p85" }, { AmrCodecValue.AmrWb18p25, "AmrWb18p25" },
                    { AmrCodecValue.AmrWb19p85, "AmrWb19p85" }, { AmrCodecValue.AmrWb23p05, "AmrWb23p05" },
                    { AmrCodecValue.AmrWb23p85, "AmrWb23p85" }, { AmrCodecValue.UnknownCodec, "Unknown" },
                    { AmrCodecValue.MaxAmrCodecs, "Max amr codecs" }
                };

    }
}
