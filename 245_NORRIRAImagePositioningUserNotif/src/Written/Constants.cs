namespace NORRIRA.ImagePositioning.UserNotificationModule
{
    /// <summary>
    /// Names that the module uses (written from its caller, which stood nowhere).
    /// </summary>
    public static class Constants
    {
        /// <summary>The shell region that shows the user notifications.</summary>
        public const string UserNotificationRegion = "UserNotificationRegion";
    }
}
