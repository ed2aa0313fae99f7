namespace NORRIRA.Core.Synchronization
{
    /// <summary>
    /// Called when the synchronizer's thread starts; returns whether it may run.
    /// </summary>
    public delegate bool StartThreadHandler();

    /// <summary>
    /// Called when the synchronizer's thread stops.
    /// </summary>
    public delegate void StopThreadHandler();
}
