/*
 * Builds a named group by copying the given waypoints into the base class list.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Position
{
   internal class WaypointGroup : WaypointGroupBase, IWaypointGroup
   {
      internal WaypointGroup(IEnumerable<IWaypoint> waypoints, string name)
      {
         InternalWaypoints.AddRange(waypoints);
         Name = name;
      }

      /// <summary>
      /// Params form: ("a", w1, w2) gives the same group as the list-first constructor with that
      /// array.
      /// </summary>
      internal WaypointGroup(string name, params IWaypoint[] waypoints)
         : this(waypoints, name) { }
   }
}
