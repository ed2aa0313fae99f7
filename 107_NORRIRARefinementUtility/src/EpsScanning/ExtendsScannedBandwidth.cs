namespace NORRIRA.Refinement.Utility.EpsScanning
{
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Extension methods for <see cref="ScannedBandwidth"/>.
    /// </summary>
    public static class ExtendsScannedBandwidth
    {
        /// <summary>
        /// Convert a <see cref="ScannedBandwidth"/> to its string representation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>A string representation of <paramref name="value"/>.</returns>
        public static string StringValue(this ScannedBandwidth value)
        {
            string text;
            scannedBwStrings.TryGetValue(value, out text);

            return text ?? string.Empty;
        }

        /// <summary>
        /// Dictionary of scanned bandwidth strings.
        /// </summary>
        private static Dictionary<ScannedBandwidth, string> scannedBwStrings;

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsScannedBandwidth"/> class.
        /// </summary>
        static ExtendsScannedBandwidth()
        {
            scannedBwStrings = new Dictionary<ScannedBandwidth, string>();
            scannedBwStrings.Add(ScannedBandwidth.BandwidthAutoSelect, "Auto");
            scannedBwStrings.Add(ScannedBandwidth.Bandwidth1p4MHz, "1.4MHz");
            scannedBwStrings.Add(ScannedBandwidth.Bandwidth3MHz, "3MHz");
            scannedBwStrings.Add(ScannedBandwidth.Bandwidth5MHz, "5MHz");
            scannedBwStrings.Add(ScannedBandwidth.Bandwidth10MHz, "10MHz");
            scannedBwStrings.Add(ScannedBandwidth.Bandwidth15MHz, "15MHz");
            scannedBwStrings.Add(ScannedBandwidth.Bandwidth20MHz, "20MHz");
            scannedBwStrings.Add(ScannedBandwidth.Bandwidth100kHz, "100kHz");
            scannedBwStrings.Add(ScannedBandwidth.Bandwidth250kHz, "250kHz");
            scannedBwStrings.Add(ScannedBandwidth.BandwidthInvalid, "NA");
        }
    }
}
