/*
 * Maps AMR codec values to GSM speech codec values, with separate tables for full-rate and
 * half-rate channels. The static constructor builds both dictionaries once, before first use, and
 * the two lookup methods only read them. Any value missing from a table comes back as
 * GsmSpeechCodec.Unknown instead of an exception. The half-rate table holds only the six
 * narrowband rates from R7_95 down to R4_75, so R12_2, R10_2 and the wideband values all give
 * Unknown there.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    using AmrCodecValue = NORRIRA.Business.AmrCodecValue;

    public static class AmrCodecValueConverterToGsmSpeechCodec
    {
        /// <summary>
        /// Full-rate table with eleven entries: eight narrowband rates plus the three wideband
        /// ones.
        /// </summary>
        static Dictionary<AmrCodecValue, GsmSpeechCodec> m_fullRateTable;

        static AmrCodecValueConverterToGsmSpeechCodec()
        {
            // The table is filled in a local and stored only after every Add succeeds. A repeated
            // key would make Add throw, which fails the type initializer and makes every later
            // call throw TypeInitializationException.
            Dictionary<AmrCodecValue, GsmSpeechCodec> fullRateTable = new Dictionary<AmrCodecValue, GsmSpeechCodec>();
            fullRateTable.Add(AmrCodecValue.R12_2, GsmSpeechCodec.AmrFullRate12p2);
            fullRateTable.Add(AmrCodecValue.R10_2, GsmSpeechCodec.AmrFullRate10p2);
            fullRateTable.Add(AmrCodecValue.R7_95, GsmSpeechCodec.AmrFullRate7p95);
            fullRateTable.Add(AmrCodecValue.R7_4, GsmSpeechCodec.AmrFullRate7p4);
            fullRateTable.Add(AmrCodecValue.R6_7, GsmSpeechCodec.AmrFullRate6p7);
            fullRateTable.Add(AmrCodecValue.R5_9, GsmSpeechCodec.AmrFullRate5p9);
            fullRateTable.Add(AmrCodecValue.R5_2, GsmSpeechCodec.AmrFullRate5p15);
            fullRateTable.Add(AmrCodecValue.R4_75, GsmSpeechCodec.AmrFullRate4p75);
            fullRateTable.Add(AmrCodecValue.WBR6_60, GsmSpeechCodec.AmrWb6p60);
            fullRateTable.Add(AmrCodecValue.WBR8_85, GsmSpeechCodec.AmrWb8p85);
            fullRateTable.Add(AmrCodecValue.WBR12_65, GsmSpeechCodec.AmrWb12p65);
            m_fullRateTable = fullRateTable;

            // Filled directly in the field; the static constructor finishes before either lookup
            // can run.
            m_halfRateTable = new Dictionary<AmrCodecValue, GsmSpeechCodec>();
            m_halfRateTable.Add(AmrCodecValue.R7_95, GsmSpeechCodec.AmrHalfRate7p95);
            m_halfRateTable.Add(AmrCodecValue.R7_4, GsmSpeechCodec.AmrHalfRate7p4);
            m_halfRateTable.Add(AmrCodecValue.R6_7, GsmSpeechCodec.AmrHalfRate6p7);
            m_halfRateTable.Add(AmrCodecValue.R5_9, GsmSpeechCodec.AmrHalfRate5p9);
            m_halfRateTable.Add(AmrCodecValue.R5_2, GsmSpeechCodec.AmrHalfRate5p15);
            m_halfRateTable.Add(AmrCodecValue.R4_75, GsmSpeechCodec.AmrHalfRate4p75);
        }

        /// <summary>
        /// For example, LookupFullRate(WBR8_85) returns AmrWb8p85, while LookupHalfRate(WBR8_85)
        /// returns Unknown.
        /// </summary>
        public static GsmSpeechCodec LookupFullRate(AmrCodecValue amrCodecValue)
        {
            GsmSpeechCodec gsmSpeechCodec;
            if (m_fullRateTable.TryGetValue(amrCodecValue, out gsmSpeechCodec))
            {
                return gsmSpeechCodec;
            }

            return GsmSpeechCodec.Unknown;
        }

        public static GsmSpeechCodec LookupHalfRate(AmrCodecValue amrCodecValue)
        {
            GsmSpeechCodec gsmSpeechCodec;
            if (m_halfRateTable.TryGetValue(amrCodecValue, out gsmSpeechCodec))
            {
                return gsmSpeechCodec;
            }

            return GsmSpeechCodec.Unknown;
        }

        /// <summary>
        /// Assigned only in the static constructor, like the full-rate table.
        /// </summary>
        private static Dictionary<AmrCodecValue, GsmSpeechCodec> m_halfRateTable;
    }
}
