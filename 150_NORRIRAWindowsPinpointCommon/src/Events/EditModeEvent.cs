#region Usings

using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.Events
{
    public class EditModeEvent : PubSubEvent<EditModeEventArguments>
    {
        
    }

    /// <summary>
    /// No constructor sets these properties, so each one is false or null until it is assigned.
    /// </summary>
    public class EditModeEventArguments
    {
        /// <summary>
        /// Used when delete the waypoint in the waypoints table list
        /// </summary>
        public bool EditEnabled { get; set; }

        public bool AddWaypointEnabled { get; set; }   
        
        public Waypoint DeleteTarget { get; set; }
    }
}
