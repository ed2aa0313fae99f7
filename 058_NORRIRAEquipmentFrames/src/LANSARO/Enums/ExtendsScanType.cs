/*
 * Turns ScanType values into readable labels, some differing from the member names: TopNPilotBch
 * becomes "Top-N Pilot (BCH)". A private static dictionary, filled once on first use, holds the
 * labels. The StringValue extension method looks values up there and returns an empty string for
 * any value not listed.
 */
namespace NORRIRA.Equipment.Frames.LANSARO.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Extends the scan type.
    /// </summary>
    public static class ExtendsScanType
    {
        /// <summary>
        /// ScanTypes to strings.
        /// </summary>
        private static Dictionary<ScanType, string> ScanTypeStrings =
            new Dictionary<ScanType, string>
                {
                    { ScanType.Unknown, "Unknown" },
                    { ScanType.RssiChannel, "Rssi (Channel)" },
                    { ScanType.TopNPilot, "Top-N Pilot" },
                    { ScanType.EnhancedPowerScan, "Enhanced Power Scan" },
                    { ScanType.PilotZoom, "Pilot Zoom" },
                    { ScanType.SpectrumAnalysis, "Spectrum Analysis" },
                    { ScanType.RssiFrequency, "Rssi (Frequency)" },
                    { ScanType.TopNPilotBch, "Top-N Pilot (BCH)" },
                    { ScanType.ColorCode, "Color Code" },
                    { ScanType.CodeDomain, "Code Domain" },
                    { ScanType.Timeslot, "Timeslot" },
                    { ScanType.PilotScan, "Pilot Scan" },
                    { ScanType.TopNSignal, "Top-N Signal" },
                    { ScanType.EnhancedTopNSignal, "Enhanced Top-N Signal" }
                };

        /// <summary>
        /// Strings the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>A string value.</returns>
        public static string StringValue(this ScanType value)
        {
            string output;
            // A missing key sets output to null and makes the ignored return value false. The
            // check below turns that into string.Empty, so callers never receive null.
            ScanTypeStrings.TryGetValue(value, out output);
            if (output == null)
            {
                // For example, a ScanType cast from an integer with no table entry lands here.
                return string.Empty;
            }

            return output;
        }
    }
}
