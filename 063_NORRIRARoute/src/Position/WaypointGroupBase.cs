using System.Collections.Generic;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Position
{
   /// <summary>
   /// Base class for a named collection of Waypoints.
   /// </summary>
   public abstract class WaypointGroupBase
   {
      // Written: the constructor that makes the list of waypoints (it stood nowhere, as WaypointSetBase's did not).
      protected WaypointGroupBase()
      {
         this.waypoints = new List<IWaypoint>();
      }

      public string Name
      {
         get { return this.name; }
         protected set { this.name = value; }
      }

      public IEnumerable<IWaypoint> Waypoints { get { return this.waypoints; } }

      protected List<IWaypoint> InternalWaypoints
      {
         get
         {
            return this.waypoints;
         }
      }

      private readonly List<IWaypoint> waypoints;
      private string name;
   }
}
