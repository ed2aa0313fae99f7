namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Mobility event, including only values specified in TS 25.331
    /// </summary>
    public enum MeasurementReportType6
    {
        /// <summary>
        /// With implicit numbering, EventType6a is 0 and EventType6g is 6.
        /// </summary>
        EventType6a,
        EventType6b,
        EventType6c,
        EventType6d,
        EventType6e,
        EventType6f,
        EventType6g
    }
}
