using NORRIRA.ImagePositioning.Common;

namespace NORRIRA.ImagePositioning.UserNotificationModule
{
    /// <summary>
    /// Names that the module uses (written from its caller, which stood nowhere).
    /// </summary>
    public static class Constants
    {
        /// <summary>The shell region that shows the user notifications (one of the shell's RegionNames).</summary>
        public const string UserNotificationRegion = RegionNames.UserNotificationRegion;
    }
}
