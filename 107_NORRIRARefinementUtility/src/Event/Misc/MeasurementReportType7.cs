namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Mobility event, including only values specified in TS 25.331
    /// </summary>
    public enum MeasurementReportType7
    {
        /// <summary>
        /// EventType7a is 0 and EventType7d is 3; member order fixes the values.
        /// </summary>
        EventType7a,
        EventType7b,
        EventType7c,
        EventType7d
    }
}
