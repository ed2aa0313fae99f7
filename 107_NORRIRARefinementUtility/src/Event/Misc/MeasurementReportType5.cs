namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Mobility event, including only values specified in TS 25.331
    /// </summary>
    public enum MeasurementReportType5
    {
        /// <summary>
        /// This is the only member, value zero, and also the default value.
        /// </summary>
        EventType5a
    }
}
