namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Extending Measurement Report Event Type5
    /// </summary>
    public static class ExtendsMeasurementReportType5
    {
        /// <summary>
        /// MeasurementReportType5 Strings
        /// </summary>
        private static System.Collections.Generic.Dictionary<MeasurementReportType5, string> MeasurementReportType5Strings;

        /// <summary>
        /// string Value
        /// </summary>
        /// <param name="value">Value of type MeasurementReportType5</param>
        /// <returns>returns string value corresponding to enum type</returns>
        public static string StringValue(this MeasurementReportType5 value)
        {
            string s;
            MeasurementReportType5Strings.TryGetValue(value, out s);
            return s ?? string.Empty;
        }

        static ExtendsMeasurementReportType5()
        {
            System.Collections.Generic.Dictionary<MeasurementReportType5, string> measurementReportTypeStrings = new System.Collections.Generic.Dictionary<MeasurementReportType5, string>();
            measurementReportTypeStrings.Add(MeasurementReportType5.EventType5a, UtilityResource.cellReportNameLabel41069);
            MeasurementReportType5Strings = measurementReportTypeStrings;
        }
    }
}
