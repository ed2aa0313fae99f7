namespace NORRIRA.Route.RealTime.Position
{
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Route;
    using NORRIRA.Domain.Route.RealTime;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Position;

    /// <summary>
    /// Represents a waypoint group writer.
    /// </summary>
    public class WaypointGroupWriter : WaypointGroupBase, IWaypointGroupWriter, IWaypointGroup
    {        
        /// <summary>
        /// Contains the waypoint set writer which is the composite of this group.
        /// </summary>
        private WaypointSetWriter parent;

        /// <summary>
        /// Adds a waypoint to the group.
        /// </summary>
        /// <param name="position">The position of the waypoint.</param>
        /// <param name="identity">The identity of the waypoint.</param>
        public void AddWaypoint(IPositionBase position, Identity identity)
        {
            this.InternalAddWaypoint(new Waypoint(position, identity));
        }

        /// <summary>
        /// Adds a waypoint.
        /// </summary>
        /// <param name="position">The waypoints position.</param>
        /// <param name="identity">The waypoints identity.</param>
        /// <param name="utcTime">The utc time.</param>
        public void AddWaypoint(IPositionBase position, Identity identity, UtcTime utcTime)
        {
            this.InternalAddWaypoint(new Waypoint(position, identity, utcTime));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WaypointGroupWriter"/> class.
        /// </summary>
        /// <param name="name">The name of the group.</param>
        /// <param name="parent">The waypoint set that is our parent.</param>
        public WaypointGroupWriter(string name, WaypointSetWriter parent)
        {
            this.Name = name;
            this.parent = parent;
        }

        /// <summary>
        /// Internally adds a waypoint.
        /// </summary>
        /// <param name="waypoint">The waypoint to add.</param>
        private void InternalAddWaypoint(IWaypoint waypoint)
        {
            if (string.IsNullOrEmpty(this.parent.WaypointContentType))
            {
                this.parent.DetermineContentType(waypoint.Position);
            }

            this.InternalWaypoints.Add(waypoint);
        }
    }
}
