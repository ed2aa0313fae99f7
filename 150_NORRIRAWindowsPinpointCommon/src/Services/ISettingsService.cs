/*
 * Stores whether waypoints commit at the crosshair or mouse position.
 */
using NORRIRA.Windows.Pinpoint.Common.Enums;

namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    public interface ISettingsService
    {
        CommitMode CommitMode { get; set; }
    }
}
