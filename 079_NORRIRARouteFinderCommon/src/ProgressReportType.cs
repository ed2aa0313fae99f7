namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// The progress report type.
    /// </summary>
    public enum ProgressReportType
    {
        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Percentage.
        /// </summary>
        Percentage,

        /// <summary>
        /// Message.
        /// </summary>
        Message
    }
}
