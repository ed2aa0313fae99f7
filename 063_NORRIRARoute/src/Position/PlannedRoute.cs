/*
 * Keeps a planned route as two separate waypoint lists; each setter refills its own list, then
 * names the changed property to PropertyChanged subscribers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Position
{
   internal class PlannedRoute : IPlannedRoute, INotifyPropertyChanged
   {
      public IEnumerable<IWaypoint> Waypoints
      {
         get { return waypoints; }
         set 
         { 
            // Refilled in place, not swapped, so an enumerable read earlier from the getter is
            // this same list and shows the new contents.
            waypoints.Clear();
            waypoints.AddRange(value);
            RaisePropertyChanged("Waypoints");
         }
      }

      public IEnumerable<IWaypoint> WaypointsFromRoute
      {
         get { return waypointsFromRoute; }
         set 
         { 
            waypointsFromRoute.Clear();
            waypointsFromRoute.AddRange(value);
            RaisePropertyChanged("WaypointsFromRoute");
         }
      }

#region INotifyPropertyChanged Member

      public event PropertyChangedEventHandler PropertyChanged;

      private void RaisePropertyChanged(string propertyName)
      {
         PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }

#endregion

      public PlannedRoute()
      {
         // A no-op handler is subscribed here, so RaisePropertyChanged can invoke the event
         // without a null check.
         PropertyChanged = (sender, args) => { };
         waypoints = new List<IWaypoint>();
         waypointsFromRoute = new List<IWaypoint>();
      }

      private readonly List<IWaypoint> waypoints;
      private readonly List<IWaypoint> waypointsFromRoute;

   }
}
