/*
 * A named group of waypoints, held by an IWaypointSet.
 */
using System.Collections.Generic;

namespace NORRIRA.Domain.Route
{
    public interface IWaypointGroup
    {
        IEnumerable<IWaypoint> Waypoints { get; }

        string Name { get; }
    }
}
