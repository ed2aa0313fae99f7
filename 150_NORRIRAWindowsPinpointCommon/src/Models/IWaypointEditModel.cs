using Microsoft.Practices.Prism.Commands;
using NORRIRA.Windows.Pinpoint.Common.Enums;

namespace NORRIRA.Windows.Pinpoint.Common.Models
{
    /// <summary>
    /// Interface for adding, deleting and inserting waypoints
    /// </summary>
    public interface IWaypointEditModel
    {
        /// <summary>
        /// Bool to indicate that waypoint can be added to the map.
        /// </summary>
        DelegateCommand<bool?> SetAddEnabledCommand { get; set; }

        /// <summary>
        /// Delete all waypoints.
        /// </summary>
        DelegateCommand DeleteAllCommand { get; set; }

        /// <summary>
        /// Delete a waypoint.
        /// </summary>
        DelegateCommand DeleteCommand { get; set; }

        /// <summary>
        /// Inserts a waypoint either before or after the given waypoint.
        /// </summary>
        DelegateCommand<InsertionMode?> InsertCommand { get; set; }
    }
}
