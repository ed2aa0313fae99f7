/*
 * Waypoint groups, as exposed by a route's WaypointRoute and WaypointTrack.
 */
using System.Collections.Generic;

namespace NORRIRA.Domain.Route
{
    public interface IWaypointSet
    {
        IEnumerable<IWaypointGroup> WaypointGroups { get; }
    }
}
