/*
 * Gives each MeasurementReportType6 value a display string via StringValue, which reads a private
 * dictionary that the static constructor fills before first use. Seven members, 6a through 6g, are
 * mapped: the first three to UtilityResource strings and the last four to
 * NGMessageDecoderConstants strings. Unmapped values return an empty string.
 */
namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Extending Measurement Report Type6
    /// </summary>
    public static class ExtendsMeasurementReportType6
    {
        /// <summary>
        /// MeasurementReportType6 Strings
        /// </summary>
        private static System.Collections.Generic.Dictionary<MeasurementReportType6, string> MeasurementReportType6Strings;

        /// <summary>
        /// string Value
        /// </summary>
        /// <param name="value">Value of type MeasurementReportType6</param>
        /// <returns>returns string value corresponding to enum type</returns>
        public static string StringValue(this MeasurementReportType6 value)
        {
            string s;
            MeasurementReportType6Strings.TryGetValue(value, out s);
            // An unmapped value, where TryGetValue leaves s null, and a mapped string that is null
            // both end up as string.Empty.
            return s ?? string.Empty;
        }

        static ExtendsMeasurementReportType6()
        {
            System.Collections.Generic.Dictionary<MeasurementReportType6, string> measurementReportTypeStrings = new System.Collections.Generic.Dictionary<MeasurementReportType6, string>();
            measurementReportTypeStrings.Add(MeasurementReportType6.EventType6a, UtilityResource.cellReportNameNewTimeSeriesLabel30446);
            measurementReportTypeStrings.Add(MeasurementReportType6.EventType6b, UtilityResource.cellReportNameThresholdLabel30757);
            measurementReportTypeStrings.Add(MeasurementReportType6.EventType6c, UtilityResource.reportCellLabel9192);
            // From here the texts come from NGMessageDecoderConstants instead of UtilityResource;
            // both are read once, when the type initializes, so any later change to what they
            // return is not seen.
            measurementReportTypeStrings.Add(MeasurementReportType6.EventType6d, NGMessageDecoderConstants.STR1786);
            measurementReportTypeStrings.Add(MeasurementReportType6.EventType6e, NGMessageDecoderConstants.STR1787);
            measurementReportTypeStrings.Add(MeasurementReportType6.EventType6f, NGMessageDecoderConstants.STR1788);
            measurementReportTypeStrings.Add(MeasurementReportType6.EventType6g, NGMessageDecoderConstants.STR1789);
            MeasurementReportType6Strings = measurementReportTypeStrings;
        }
    }
}
