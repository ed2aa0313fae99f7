/*
 * A planned route with two settable waypoint sequences that can report changes through
 * INotifyPropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace NORRIRA.Domain.Route
{
    public interface IPlannedRoute : INotifyPropertyChanged
    {
        IEnumerable<IWaypoint> WaypointsFromRoute { get; set; }

        IEnumerable<IWaypoint> Waypoints { get; set; }
    }
}
