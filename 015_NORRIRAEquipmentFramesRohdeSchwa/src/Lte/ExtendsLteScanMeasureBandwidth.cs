namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    using System.Collections.Generic;

    /// <summary>
    /// Provides extensions to Scanner.LteScanMeasureBandwidth to get reasonable strings for values.
    /// </summary>
    public static class ExtendsLteScanMeasureBandwidth
    {
        /// <summary>
        /// Dictionary to hold mapping of Scanner.LteScanMeasureBandwidth to strings.
        /// </summary>
        private static readonly Dictionary<LteBandwidth, string> LteScanMeasureBandwidthStrings;

        /// <summary>
        /// Static constructor for ExtendsLteScanMeasureBandwidth class.
        /// </summary>
        static ExtendsLteScanMeasureBandwidth()
        {
            // Initialize map
            Dictionary<LteBandwidth, string> bandwidths = new Dictionary<LteBandwidth, string>();

            bandwidths.Add(LteBandwidth.Bw20MHz, "20 MHz");
            bandwidths.Add(LteBandwidth.Bw15MHz, "15 MHz");
            bandwidths.Add(LteBandwidth.Bw10MHz, "10 MHz");
            bandwidths.Add(LteBandwidth.Bw5MHz, "5 MHz");
            bandwidths.Add(LteBandwidth.Bw3MHz, "3 MHz");
            bandwidths.Add(LteBandwidth.Bw1400KHz, "1.4 MHz");

            LteScanMeasureBandwidthStrings = bandwidths;
        }

        /// <summary>
        /// Provides String value for LteScanMeasureBandwidth object.
        /// </summary>
        /// <param name="value">LteScanMeasureBandwidth value to get a string for.</param>
        /// <returns>String value for LteScanMeasureBandwidth.</returns>
        public static string StringValue(this LteBandwidth value)
        {
            string result;
            LteScanMeasureBandwidthStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }
    }
}
