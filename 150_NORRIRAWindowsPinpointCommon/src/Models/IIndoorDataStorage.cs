using System.ComponentModel;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;

namespace NORRIRA.Windows.Pinpoint.Common.Models
{
    using IndoorData = NORRIRA.Windows.Pinpoint.Common.IndoorData.IndoorData;

    /// <summary>
    /// Indoor data storage enabling access to the Pinpoint data model.
    /// </summary>
    public interface IIndoorDataStorage : INotifyPropertyChanged
    {
        /// <summary>
        /// Sets and returns the current <see cref="IndoorData"/>.
        /// </summary>
        IndoorData IndoorData { get; set; }

        /// <summary>
        /// Sets and gets the current selected building.
        /// </summary>
        Building SelectedBuilding { get; set; }

        /// <summary>
        /// Sets and gets the current selected layout plan.
        /// </summary>
        LayoutPlan SelectedLayoutPlan { get; set; }

        /// <summary>
        /// Sets and gets the current selected route.
        /// </summary>
        RouteBase SelectedRoute { get; set; }

        /// <summary>
        /// Sets and gets the current selected waypoint.
        /// </summary>
        Waypoint SelectedWaypoint { get; set; }

        /// <summary>
        /// Sets and gets the most recently measured track.
        /// </summary>
        WaypointCollection CurrentTrack { get; set; }

        /// <summary>
        /// Gets whether or not the current indoor data contain unsaved changes.
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// Resets the IsDirty property.
        /// </summary>
        void ResetIsDirty();
        
        /// <summary>
        /// Selects the next waypoint and returns it.
        /// </summary>
        Waypoint SelectNextWaypoint();

        /// <summary>
        /// Selects the previous waypoint and returns it.
        /// </summary>
        Waypoint SelectPreviousWaypoint();

        /// <summary>
        /// Get the immediately next waypoint from the current selected waypoint
        /// without updating the selected waypoint itself.
        /// </summary>
        Waypoint GetNextWaypoint();

        /// <summary>
        /// Get the immediately next waypoint from the waypoint, without updating the
        /// current selected waypoint.
        /// </summary>
        Waypoint GetNextWaypoint(Waypoint waypoint);

        /// <summary>
        /// Get the immediately previous waypoint from the current selected waypoint
        /// without updating the selected waypoint itself.
        /// </summary>
        Waypoint GetPreviousWaypoint();

        /// <summary>
        /// Same as GetNextWaypoint, but with the previous waypoint.
        /// </summary>
        Waypoint GetPreviousWaypoint(Waypoint waypoint);

        /// <summary>
        /// Reset all waypoints' states to not committed.
        /// </summary>
        void ResetWaypointState();

        /// <summary>
        /// This function can be used to indicate whether or not all waypoints have
        /// measurement data, or are in some such way or form committed.
        /// </summary>
        bool AllWaypointsCommitted();
    }
}
