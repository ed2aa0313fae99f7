/*
 * Maps each GSM speech codec to a fixed set of constants. It uses them either to turn a frame
 * erasure rate and a bit error rate into an adjusted erasure rate, or to look up the codec's count
 * of first-class bits. The table is built once in the static constructor and only read afterwards.
 * A codec missing from the table, such as Unknown, is left unadjusted by GetFerAdjusted and gives
 * null from GetFirstClassBits.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    /// <summary>
    /// Table with constants for FER adjustment of SQI MOS for GSM speech. 
    /// </summary>
    public static class GsmSqiMosFerAdjustments
    {
        /// <summary>
        /// Keyed by codec, with at most one entry per codec; it is assigned only after every entry
        /// has been added.
        /// </summary>
        private static Dictionary<GsmSpeechCodec, GsmFerAdjustedConstants> m_table;

        public static double GetFerAdjusted(double fer, double ber, GsmSpeechCodec speechCodec)
        {
            // Falls back to the unadjusted rate when the codec has no constants.
            double ferAdjusted = fer;

            GsmFerAdjustedConstants constants = null;
            if (m_table.TryGetValue(speechCodec, out constants))
            {
                // Computes (fer + D) * A * 10^(B*ber - C*fer). For FullRate with fer 0.01 and ber
                // 0.02: 0.015 * 1.36 = 0.0204, the exponent is 0.02932 - 0.00793 = 0.02139, and
                // 10^0.02139 ≈ 1.0505, giving about 0.0214.
                ferAdjusted = (fer + constants.D) * constants.A * Math.Pow(10, constants.B * ber - constants.C * fer);
            }

            return ferAdjusted;
        }

        public static int? GetFirstClassBits(GsmSpeechCodec speechCodec)
        {
            // Stays null for a codec without an entry; otherwise it takes that entry's
            // FirstClassBits value.
            int? secondClassBits = null;

            GsmFerAdjustedConstants constants = null;
            if (m_table.TryGetValue(speechCodec, out constants))
            {
                secondClassBits = constants.FirstClassBits;
            }

            return secondClassBits;
        }

        /// <summary>
        /// Runs once before either method is first used. D is zero or negative for several AMR
        /// entries, so for those codecs the offset added to fer vanishes or pulls the result down.
        /// </summary>
        static GsmSqiMosFerAdjustments()
        {
            var tmp = new Dictionary<GsmSpeechCodec, GsmFerAdjustedConstants>();
            tmp.Add(GsmSpeechCodec.FullRate, new GsmFerAdjustedConstants(FirstClassBits: 378, A: 1.36, B: 1.466, C: 0.793, D: 0.005));
            tmp.Add(GsmSpeechCodec.HalfRate, new GsmFerAdjustedConstants(FirstClassBits: 211, A: 2.16, B: 2.328, C: 1.507, D: 0.0053));
            tmp.Add(GsmSpeechCodec.EnhancedFullRate, new GsmFerAdjustedConstants(FirstClassBits: 378, A: 1.48, B: 2.174, C: 1.03, D: 0.0025));
            tmp.Add(GsmSpeechCodec.AmrWb6p60, new GsmFerAdjustedConstants(FirstClassBits: 132, A: 1.13, B: 0.812, C: 0.358, D: 0.0017));
            tmp.Add(GsmSpeechCodec.AmrWb8p85, new GsmFerAdjustedConstants(FirstClassBits: 177, A: 1.28, B: 1.681, C: 0.833, D: 0.0011));
            tmp.Add(GsmSpeechCodec.AmrWb12p65, new GsmFerAdjustedConstants(FirstClassBits: 253, A: 1.42, B: 2.47, C: 0.933, D: 0.0011));
            tmp.Add(GsmSpeechCodec.AmrFullRate4p75, new GsmFerAdjustedConstants(FirstClassBits: 448, A: 1.11, B: 0.281, C: 0.196, D: 0.000));
            tmp.Add(GsmSpeechCodec.AmrHalfRate4p75, new GsmFerAdjustedConstants(FirstClassBits: 212, A: 1.25, B: 0.859, C: 0.548, D: 0.002));
            tmp.Add(GsmSpeechCodec.AmrFullRate5p15, new GsmFerAdjustedConstants(FirstClassBits: 448, A: 1.20, B: 0.405, C: 0.394, D: -0.002));
            tmp.Add(GsmSpeechCodec.AmrHalfRate5p15, new GsmFerAdjustedConstants(FirstClassBits: 212, A: 1.35, B: 1.051, C: 0.673, D: 0.000));
            tmp.Add(GsmSpeechCodec.AmrFullRate5p9, new GsmFerAdjustedConstants(FirstClassBits: 448, A: 1.22, B: 0.438, C: 0.415, D: -0.0018));
            tmp.Add(GsmSpeechCodec.AmrHalfRate5p9, new GsmFerAdjustedConstants(FirstClassBits: 208, A: 1.41, B: 1.323, C: 0.802, D: 0.0011));
            tmp.Add(GsmSpeechCodec.AmrFullRate6p7, new GsmFerAdjustedConstants(FirstClassBits: 448, A: 1.31, B: 0.638, C: 0.555, D: -0.0028));
            tmp.Add(GsmSpeechCodec.AmrHalfRate6p7, new GsmFerAdjustedConstants(FirstClassBits: 200, A: 1.43, B: 1.715, C: 0.821, D: 0.000));
            tmp.Add(GsmSpeechCodec.AmrFullRate7p4, new GsmFerAdjustedConstants(FirstClassBits: 448, A: 1.19, B: 0.522, C: 0.399, D: -0.0022));
            tmp.Add(GsmSpeechCodec.AmrHalfRate7p4, new GsmFerAdjustedConstants(FirstClassBits: 196, A: 1.43, B: 1.875, C: 0.807, D: 0.000));
            tmp.Add(GsmSpeechCodec.AmrFullRate7p95, new GsmFerAdjustedConstants(FirstClassBits: 448, A: 1.28, B: 0.651, C: 0.621, D: -0.0021));
            tmp.Add(GsmSpeechCodec.AmrHalfRate7p95, new GsmFerAdjustedConstants(FirstClassBits: 188, A: 1.5, B: 2.276, C: 0.863, D: -0.0013));
            tmp.Add(GsmSpeechCodec.AmrFullRate10p2, new GsmFerAdjustedConstants(FirstClassBits: 448, A: 1.26, B: 0.855, C: 0.554, D: -0.0030));
            tmp.Add(GsmSpeechCodec.AmrFullRate12p2, new GsmFerAdjustedConstants(FirstClassBits: 448, A: 1.39, B: 1.454, C: 0.856, D: -0.0022));
            m_table = tmp;
        }
    }
}
