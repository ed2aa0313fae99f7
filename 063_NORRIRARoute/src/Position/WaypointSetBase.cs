using System.Collections.Generic;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Position
{
   /// <summary>
   /// Base class for a collection of IWaypointGroup:s
   /// </summary>
   public abstract class WaypointSetBase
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
