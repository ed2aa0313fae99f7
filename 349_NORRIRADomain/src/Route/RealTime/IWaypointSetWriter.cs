namespace NORRIRA.Domain.Route.RealTime
{
    /// <summary>
    /// Represents a collection of waypoints written in realtime to a route file.
    /// </summary>
    public interface IWaypointSetWriter
    {
        /// <summary>
        /// Creates an <see cref="IWaypointGroupWriter"/>.
        /// </summary>
        /// <param name="name">The name of the waypoint group.</param>
        /// <returns>An <see cref="IWaypointGroupWriter" />.</returns>
        IWaypointGroupWriter CreateWaypointGroupWriter(string name);
    }
}
