namespace NORRIRA.ServiceControl.Runtime
{
    using System;

    /// <summary>
    /// Performs abstract time retrieval.
    /// </summary>
    /// <remarks>
    /// The returned time is based on the runner <see cref="ITaskRunner"/> that retrieved the service<br/>
    /// It's possible to have multiple time services that are adjusted to specific time zones.
    /// </remarks>
    public interface ITimeService
    {
        /// <summary>
        /// Gets the current time adjusted to the settings that initiated the runner the <see cref="ITimeService"/> instance belongs to.
        /// </summary>
        /// <value>Returns the adjusted time.</value>
        DateTime Now { get; }

        /// <summary>
        /// Gets the current UTC time adjusted to the settings that initiated the runner the <see cref="ITimeService"/> instance belongs to.
        /// </summary>
        /// <value>Returns the adjusted UTC time.</value>
        DateTime UtcNow { get; }
    }
}
