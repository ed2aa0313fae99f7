/*
 * Turns each MeasurementReportType7 value into display text: StringValue looks it up in a private
 * dictionary that the static constructor fills once, before first use. Four members, 7a through
 * 7d, are mapped, and anything else yields an empty string.
 */
namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Extends Measurement Report Event Type7
    /// </summary>
    public static class ExtendsMeasurementReportType7
    {
        /// <summary>
        /// MeasurementReportType7 Strings
        /// </summary>
        private static System.Collections.Generic.Dictionary<MeasurementReportType7, string> MeasurementReportType7Strings;

        /// <summary>
        /// string Value
        /// </summary>
        /// <param name="value">Value of type MeasurementReportType7</param>
        /// <returns>returns string value corresponding to enum type</returns>
        public static string StringValue(this MeasurementReportType7 value)
        {
            string s;
            MeasurementReportType7Strings.TryGetValue(value, out s);
            return s ?? string.Empty;
        }

        static ExtendsMeasurementReportType7()
        {
            System.Collections.Generic.Dictionary<MeasurementReportType7, string> measurementReportTypeStrings = new System.Collections.Generic.Dictionary<MeasurementReportType7, string>();
            measurementReportTypeStrings.Add(MeasurementReportType7.EventType7a, UtilityResource.neighborReportLabel1669);
            measurementReportTypeStrings.Add(MeasurementReportType7.EventType7b, UtilityResource.transitionsLabel21782);
            // 7c and 7d take their text from NGMessageDecoderConstants, whereas 7a and 7b use
            // UtilityResource.
            measurementReportTypeStrings.Add(MeasurementReportType7.EventType7c, NGMessageDecoderConstants.STR1791);
            measurementReportTypeStrings.Add(MeasurementReportType7.EventType7d, NGMessageDecoderConstants.STR1792);
            // The field is set only after every Add succeeds; a duplicate key would make Add throw
            // and the type fail to initialize.
            MeasurementReportType7Strings = measurementReportTypeStrings;
        }
    }
}
