namespace NORRIRA.Notification.DeviceManagement
{
    /// <summary>
    /// Tracks the management status of the device.
    /// </summary>
    public enum ManagementState
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Management is operating normally.
        /// </summary>
        Normal,

        /// <summary>
        /// Management is in the process of restarting.
        /// </summary>
        Restarting,

        /// <summary>
        /// Management is being removed.
        /// </summary>
        Removed
    }
}
