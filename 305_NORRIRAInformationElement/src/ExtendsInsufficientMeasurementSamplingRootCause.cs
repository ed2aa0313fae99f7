/*
 * Maps each InsufficientMeasurementSamplingRootCause value to a display string through the
 * StringValue extension method. The static constructor fills a private dictionary once, before the
 * first call, and StringValue only reads it afterwards.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    public static class ExtendsInsufficientMeasurementSamplingRootCause
    {
        private static readonly Dictionary<InsufficientMeasurementSamplingRootCause, string>
            InsufficientDataRootCauseStrings;

        /// <summary>
        /// Returns the mapped text, or an empty string when the value has no entry, because
        /// TryGetValue leaves result null on a miss.
        /// </summary>
        public static string StringValue(this InsufficientMeasurementSamplingRootCause value)
        {
            string result;
            InsufficientDataRootCauseStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        static ExtendsInsufficientMeasurementSamplingRootCause()
        {
            // Add throws on a duplicate key, which here would make the static constructor fail and
            // leave the type unusable.
            var stringValueDictionary = new Dictionary<InsufficientMeasurementSamplingRootCause, string>();
            stringValueDictionary.Add(InsufficientMeasurementSamplingRootCause.None, "No Insufficient Data Root Cause");
            stringValueDictionary.Add(InsufficientMeasurementSamplingRootCause.SmallFile,
                                      "Small File Detected");
            stringValueDictionary.Add(InsufficientMeasurementSamplingRootCause.ServiceCompletedBeforeConfiguredTime,
                                      "Service was completed before the configured amount of test time");
            stringValueDictionary.Add(InsufficientMeasurementSamplingRootCause.ShortTransferTime,
                                      "Short Transfer Time");
            InsufficientDataRootCauseStrings = stringValueDictionary;
        }
    }
}
