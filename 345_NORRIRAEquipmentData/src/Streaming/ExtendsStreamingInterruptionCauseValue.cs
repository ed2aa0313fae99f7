/*
 * Turns a StreamingInterruptionCause flag combination into readable text. Every set flag except
 * NoInterruption is looked up in a fixed name table, and the names are joined with a separator. A
 * value with no such flag yields the NoInterruption text.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Data.Streaming
{
    public static class ExtendsStreamingInterruptionCauseValue
    {
        private static readonly Dictionary<StreamingInterruptionCause, string> StreamingInterruptionCauseValueStrings =
            new Dictionary<StreamingInterruptionCause, string>
            {
                { StreamingInterruptionCause.NoInterruption, "None" },
                { StreamingInterruptionCause.MaxCountExceeded, "MaxCountExceeded" },
                { StreamingInterruptionCause.SingleDurationExceeded, "SingleDurationExceeded" },
                { StreamingInterruptionCause.TotalDurationExceeded, "TotalDurationExceeded" },
            };

        public static string StringValue(this StreamingInterruptionCause value)
        {
            string retString = string.Empty;

            string valueString = string.Empty;

            foreach (StreamingInterruptionCause item in Enum.GetValues(typeof(StreamingInterruptionCause)))
            {
                // NoInterruption is skipped so that it appears only when nothing else matched;
                // names come out in the enum's numeric order.
                if (item != StreamingInterruptionCause.NoInterruption && value.HasFlag(item))
                {
                    StreamingInterruptionCauseValueStrings.TryGetValue(item, out valueString);
                    retString = retString + valueString + " | ";
                }
            }

            // An empty result means no flag matched.
            if (retString.Length < 2)
            {
                StreamingInterruptionCauseValueStrings.TryGetValue(StreamingInterruptionCause.NoInterruption, out valueString);
                return valueString;
            }

            // Cuts two characters off the last separator.
            return retString.Substring(0, retString.Length - 2);
        }
    }
}
