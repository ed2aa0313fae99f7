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
        EventType5a,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Undefined = 1,
    }
}
