namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Define utility message constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The name of the execution summary property that holds a service's error cause (069's service error composer; a guess).
        /// </summary>
        public const string Error = "Error";

        /// <summary>
        /// The number of milliseconds in a day.
        /// </summary>
        public const double MillisecondsInOneDay = 86400000.0;

        /// <summary>
        /// The GSM scanned index start.
        /// </summary>
        public const int GsmScannedIndexStart = 0;

        /// <summary>
        /// The GSM scanned index end.
        /// </summary>
        public const int GsmScannedIndexEnd = 847;

        /// <summary>
        /// The WCPDMA pilot scan start index.
        /// </summary>
        public const int WcdmaPilotScanStartIndex = 0;

        /// <summary>
        /// The WCPDMA pilot scan end index.
        /// </summary>
        public const int WcdmaPilotScanEndIndex = 10;

        /// <summary>
        /// The EPS scanned frequency start index.
        /// </summary>
        public const int EpsScannedFrequencyStartIndex = 0;

        /// <summary>
        /// The EPS scanned frequency end index.
        /// </summary>
        public const int EpsScannedFrequencyEndIndex = 11;

        /// <summary>
        /// The service setting that marks a time based measurement (243's HTTP setup composer reads it; the key text is a
        /// guess, as 243's ServiceSettings.IsTimeBasedMeasurement).
        /// </summary>
        public const string IsTimeBasedMeasurementKey = "IsTimeBasedMeasurement";
    }
}
