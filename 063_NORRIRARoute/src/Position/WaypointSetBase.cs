using System.Collections.Generic;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Position
{
   /// <summary>
   /// Base class for a collection of IWaypointGroup:s
   /// </summary>
   // IWaypointSet: its waypoint groups, which every set (054's writer too) hands to the waypoint writers.
   public abstract class WaypointSetBase : IWaypointSet
   {
      public IEnumerable<IWaypointGroup> WaypointGroups { get { return this.waypointGroups; } }



      protected List<IWaypointGroup> InternalWaypointGroups { get { return this.waypointGroups; } }

      protected WaypointSetBase()
      {
         this.waypointGroups = new List<IWaypointGroup>();
      }

      private readonly List<IWaypointGroup> waypointGroups;
   }
}
