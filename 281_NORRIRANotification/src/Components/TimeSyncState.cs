namespace NORRIRA.Notification.Components {
    /// <summary>
    /// Tracks the synchronization status of the device time.
    /// </summary>
    public enum TimeSyncState
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Time synchronization is starting.
        /// </summary>
        Starting,

        /// <summary>
        /// Time synchronization has started.
        /// </summary>
        Started,

        /// <summary>
        /// Time synchronization has stopped.
        /// </summary>
        Stopped
    }
}
