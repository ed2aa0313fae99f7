using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.Route.RealTime
{
    /// <summary>
    /// Represents a route group of waypoints that is written to a route file in realtime.
    /// </summary>
    public interface IWaypointGroupWriter
    {
        /// <summary>
        /// Adds a waypoint to this writer.
        /// </summary>
        /// <param name="position">Position to be added.</param>
        /// <param name="identity">Identity of the waypoint provider sending the sample.</param>
        void AddWaypoint(IPositionBase position, Identity identity);

        /// <summary>
        /// Adds a waypoint to this writer.
        /// </summary>
        /// <param name="position">Position to be added.</param>
        /// <param name="identity">Identity of the waypoint provider sending the sample.</param>
        /// <param name="utcTime">The UTC time.</param>
        void AddWaypoint(IPositionBase position, Identity identity, UtcTime utcTime);
    }
}
