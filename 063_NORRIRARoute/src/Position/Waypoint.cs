using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Position
{
	internal class Waypoint : WaypointBase, IWaypoint
	{
		internal Waypoint(IPositionBase position, Identity identity, UtcTime utcTime)
		{
			this.Position = position;
			this.UtcTime = utcTime;
			this.Identity = identity;
		}

		// Written: a waypoint without a time (054's planned waypoints); the pixel writer leaves its time out.
		internal Waypoint(IPositionBase position, Identity identity)
			: this(position, identity, UtcTime.MinValue)
		{
		}
	}
}
