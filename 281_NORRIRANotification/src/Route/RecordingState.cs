namespace NORRIRA.Notification.Route {
    /// <summary>
    /// Represents the state of potential recording operations.
    /// </summary>
    public enum RecordingState
    {
        None = 0,
        Starting,
        Started,
        Stopping,
        Stopped,
        AllStopped,
        Creating,
        Created,
        Paused,
        Resumed,
        Recording,
        InactiveAfterRecording
    }
}
