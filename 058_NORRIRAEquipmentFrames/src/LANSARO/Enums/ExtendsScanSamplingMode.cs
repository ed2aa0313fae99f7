/*
 * Maps each ScanSamplingModes value to a fixed name through a private static lookup table, exposed
 * as the StringValue extension method. The table is built once on first use of the class and is
 * only read afterwards. A value with no entry yields an empty string rather than null or an
 * exception.
 */
namespace NORRIRA.Equipment.Frames.LANSARO.Enums
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Extends the scan sampling mode.
    /// </summary>
    [CLSCompliant(false)]
    public static class ExtendsScanSamplingMode
    {
        /// <summary>
        /// ScanSamplingModes to strings.
        /// </summary>
        private static Dictionary<ScanSamplingModes, string> ScanSamplingModeStrings =
            new Dictionary<ScanSamplingModes, string>
                {
                    { ScanSamplingModes.None, "None" },
                    { ScanSamplingModes.Average, "Average" },
                    { ScanSamplingModes.MinimalReporting, "MinimalReporting" },
                    { ScanSamplingModes.Median, "Median" },
                    { ScanSamplingModes.Minimum, "Minimum" },
                    { ScanSamplingModes.Maximum, "Maximum" },
                    { ScanSamplingModes.StandardDeviation, "StandardDeviation" }
                };

        /// <summary>
        /// Strings the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>A string value.</returns>
        public static string StringValue(this ScanSamplingModes value)
        {
            string output;
            // TryGetValue leaves output null when the value has no entry, such as a mode cast from
            // an unlisted integer; its bool result is ignored because the null check below covers
            // that case.
            ScanSamplingModeStrings.TryGetValue(value, out output);
            if (output == null)
            {
                return string.Empty;
            }

            return output;
        }
    }
}
