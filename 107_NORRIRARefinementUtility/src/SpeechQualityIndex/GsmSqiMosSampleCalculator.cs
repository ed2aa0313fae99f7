/*
 * Turns an FER-adjusted erasure rate into one SQI MOS sample, using per-codec curve constants held
 * in a table that the static constructor builds once. GetSqiMos looks the codec up, applies C1 -
 * C2 * (ferAdjusted + C3)^C4, and returns null for a codec with no entry. The twenty codec keys
 * are the same ones used by GsmSqiMosFerAdjustments, so any codec that can be adjusted there can
 * also be scored here.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    /// <summary>
    /// Table with constants for calculation of SQI  MOS for each sample. 
    /// </summary>
    public static class GsmSqiMosSampleCalculator
    {
        /// <summary>
        /// Holds one entry per codec and is assigned only after all entries are added.
        /// </summary>
        private static Dictionary<GsmSpeechCodec, SqiMosConstants> m_table;

        public static double? GetSqiMos(double ferAdjusted, GsmSpeechCodec speechCodec)
        {
            // Null signals that the codec has no constants.
            double? sqiMosSample = null;

            SqiMosConstants constants = null;
            if (m_table.TryGetValue(speechCodec, out constants))
            {
                // Every C2 and C4 here is negative, so the sample falls as ferAdjusted rises. For
                // FullRate with ferAdjusted 0: 0.836^-5.41 ≈ 2.636, giving 0.978 + 0.997 * 2.636 ≈
                // 3.61. With 0.0214 the sample drops to about 3.27. A negative ferAdjusted + C3
                // makes Math.Pow return NaN for these fractional exponents.
                sqiMosSample = constants.C1 - constants.C2 * Math.Pow(ferAdjusted + constants.C3, constants.C4);
            }

            return sqiMosSample;
        }

        static GsmSqiMosSampleCalculator()
        {
            var tmp = new Dictionary<GsmSpeechCodec, SqiMosConstants>();
            tmp.Add(GsmSpeechCodec.FullRate, new SqiMosConstants { C1 = 0.978, C2 = -0.997, C3 = 0.836, C4 = -5.41 });
            tmp.Add(GsmSpeechCodec.HalfRate, new SqiMosConstants { C1 = 0.355, C2 = -0.631, C3 = 0.179, C4 = -0.89 });
            tmp.Add(GsmSpeechCodec.EnhancedFullRate, new SqiMosConstants { C1 = 0.877, C2 = -0.257, C3 = 0.421, C4 = -2.94 });
            tmp.Add(GsmSpeechCodec.AmrWb6p60, new SqiMosConstants { C1 = 0.617, C2 = -0.369, C3 = 0.125, C4 = -0.94 });
            tmp.Add(GsmSpeechCodec.AmrWb8p85, new SqiMosConstants { C1 = 0.157, C2 = -0.725, C3 = 0.084, C4 = -0.64 });
            tmp.Add(GsmSpeechCodec.AmrWb12p65, new SqiMosConstants { C1 = 0.900, C2 = -0.186, C3 = 0.314, C4 = -2.46 });
            tmp.Add(GsmSpeechCodec.AmrFullRate4p75, new SqiMosConstants { C1 = 0.753, C2 = -0.289, C3 = 0.231, C4 = -1.46 });
            tmp.Add(GsmSpeechCodec.AmrHalfRate4p75, new SqiMosConstants { C1 = 0.888, C2 = -0.210, C3 = 0.289, C4 = -1.95 });
            tmp.Add(GsmSpeechCodec.AmrFullRate5p15, new SqiMosConstants { C1 = 0.847, C2 = -0.251, C3 = 0.330, C4 = -2.06 });
            tmp.Add(GsmSpeechCodec.AmrHalfRate5p15, new SqiMosConstants { C1 = 0.980, C2 = -0.389, C3 = 0.625, C4 = -3.85 });
            tmp.Add(GsmSpeechCodec.AmrFullRate5p9, new SqiMosConstants { C1 = 0.975, C2 = -0.263, C3 = 0.533, C4 = -3.59 });
            tmp.Add(GsmSpeechCodec.AmrHalfRate5p9, new SqiMosConstants { C1 = 1.030, C2 = -4.050, C3 = 1.070, C4 = -6.90 });
            tmp.Add(GsmSpeechCodec.AmrFullRate6p7, new SqiMosConstants { C1 = 0.983, C2 = -0.322, C3 = 0.582, C4 = -3.86 });
            tmp.Add(GsmSpeechCodec.AmrHalfRate6p7, new SqiMosConstants { C1 = 0.886, C2 = -0.235, C3 = 0.375, C4 = -2.51 });
            tmp.Add(GsmSpeechCodec.AmrFullRate7p4, new SqiMosConstants { C1 = 0.909, C2 = -0.228, C3 = 0.400, C4 = -2.75 });
            tmp.Add(GsmSpeechCodec.AmrHalfRate7p4, new SqiMosConstants { C1 = 0.950, C2 = -0.404, C3 = 0.617, C4 = -4.04 });
            tmp.Add(GsmSpeechCodec.AmrFullRate7p95, new SqiMosConstants { C1 = 1.030, C2 = -2.170, C3 = 0.966, C4 = -6.54 });
            tmp.Add(GsmSpeechCodec.AmrHalfRate7p95, new SqiMosConstants { C1 = 0.976, C2 = -6.390, C3 = 1.130, C4 = -6.82 });
            tmp.Add(GsmSpeechCodec.AmrFullRate10p2, new SqiMosConstants { C1 = 0.862, C2 = -0.214, C3 = 0.308, C4 = -2.25 });
            tmp.Add(GsmSpeechCodec.AmrFullRate12p2, new SqiMosConstants { C1 = 0.808, C2 = -0.292, C3 = 0.366, C4 = -2.38 });
            m_table = tmp;
        }
    }

    /// <summary>
    /// Constants for calculation of SQI  MOS for each sample. 
    /// </summary>
    class SqiMosConstants
    {
        /// <summary>
        /// In GetSqiMos, C1 is the offset, C2 the scale, C3 the shift added to the adjusted rate,
        /// and C4 the exponent.
        /// </summary>
        internal double C1 { get; set; }
        internal double C2 { get; set; }
        internal double C3 { get; set; }
        internal double C4 { get; set; }
    }
}
