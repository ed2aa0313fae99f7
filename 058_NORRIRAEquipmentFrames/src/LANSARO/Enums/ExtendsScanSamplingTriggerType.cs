namespace NORRIRA.Equipment.Frames.LANSARO.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Extends the scan sampling trigger type.
    /// </summary>
    public static class ExtendsScanSamplingTriggerType
    {
        /// <summary>
        /// ScanSamplingTriggerTypes to strings.
        /// </summary>
        private static Dictionary<ScanSamplingTriggerType, string> ScanSamplingTriggerTypeStrings =
            new Dictionary<ScanSamplingTriggerType, string>
                {
                    { ScanSamplingTriggerType.Distance, "Distance" },
                    { ScanSamplingTriggerType.Counts, "Counts" },
                    { ScanSamplingTriggerType.Time, "Time" }
                };

        /// <summary>
        /// Strings the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>A string value.</returns>
        public static string StringValue(this ScanSamplingTriggerType value)
        {
            string output;
            ScanSamplingTriggerTypeStrings.TryGetValue(value, out output);
            if (output == null)
            {
                return string.Empty;
            }

            return output;
        }
    }
}
