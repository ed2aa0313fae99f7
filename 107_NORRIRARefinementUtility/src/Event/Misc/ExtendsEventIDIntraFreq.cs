/*
 * Maps each of the ten intra-frequency event IDs from the L3 decoder messages to a short label
 * through an extension method. In each label the number comes before the letter, so EventA3
 * becomes "3A" and EventA10 becomes "10A". The static constructor fills the table once, before
 * StringValue is first used.
 */
using System.Collections.Generic;
using Messages_L3 = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Utility.Event.Misc {
    public static class ExtendsEventIDIntraFreq {
        private static Dictionary<Messages_L3.EventIDIntraFreq, string> EventIDIntraFreqStrings;

        static ExtendsEventIDIntraFreq() {
            EventIDIntraFreqStrings = new Dictionary<Messages_L3.EventIDIntraFreq, string>();
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA1, "1A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA2, "2A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA3, "3A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA4, "4A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA5, "5A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA6, "6A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA7, "7A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA8, "8A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA9, "9A");
            EventIDIntraFreqStrings.Add(Messages_L3.EventIDIntraFreq.EventIDIntraFreqEventA10, "10A");
        }

        public static string StringValue(this Messages_L3.EventIDIntraFreq value) {
            string result;

            // TryGetValue leaves result null for a value not in the table, and the check below
            // then returns string.Empty instead of null, so callers never get null.
            EventIDIntraFreqStrings.TryGetValue(value, out result);
            if (result != null) return result;
            return string.Empty;
        }
    }
}
