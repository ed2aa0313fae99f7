namespace NORRIRA.Equipment.DRT
{
    /// <summary>
    /// Constants used by this API.
    /// </summary>
    internal static class ZaldaZoConstants
    {
        /// <summary>
        /// Specifier for WiMAX technologies.
        /// </summary>
        public const string Wimax = "WiMAX";

        /// <summary>
        /// Specifier for LTE technologies.
        /// </summary>
        public const string Lte = "LTE";

        /// <summary>
        /// Constant representing the preamble scan task.
        /// </summary>
        public const string SurveyPreamble = "Survey Preamble";

        /// <summary>
        /// Constant representing the signal scan task.
        /// </summary>
        public const string SurveySCH = "Survey SCH";

        /// <summary>
        /// Constant representing the spectrum scan task.
        /// </summary>
        public const string ScanSDU = "Scan SDU";

        /// <summary>
        /// Constant representing the RSSI scan task.
        /// </summary>
        public const string ScanRssi = "Scan RSSI";

        /// <summary>
        /// Wimax max TopN
        /// </summary>
        public const int WimaxMaxTopN = 114;

        /// <summary>
        /// Wimax min Top N
        /// </summary>
        public const int WimaxMinTopN = 1;

        /// <summary>
        /// Lte max TopN
        /// </summary>
        public const int LteMaxTopN = 127;

        /// <summary>
        /// Lte min Top N
        /// </summary>
        public const int LteMinTopN = 1;
    }
}
