namespace NORRIRA.Core.Synchronization
{
    /// <summary>
    /// Why a session was stopped.
    /// </summary>
    public enum SessionStopCause
    {
        None = 0,
        UserInterruption = 1,
        User,
        NormalStop,
        External,
        RuntimeDirected,
        ServiceStop,
    }
}
