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
	}
}
