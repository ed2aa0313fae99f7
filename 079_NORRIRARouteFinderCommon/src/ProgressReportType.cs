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
        Message,

        /// <summary>
        /// The name under which the control (132) reads a message report.
        /// </summary>
        Activity = Message
    }
}
