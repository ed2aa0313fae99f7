namespace NORRIRA.RouteDiary.Core
{
    using NORRIRA.DataModel;

    /// <summary>
    /// Interface for timestampable objects. The timestamp indicated the time that a certain event occurred.
    /// </summary>
    public interface ITimestamped
    {
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        UtcTime Timestamp { get; set; }
    }
}
