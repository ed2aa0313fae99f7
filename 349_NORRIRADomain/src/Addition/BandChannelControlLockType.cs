namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// NoLock is zero, so a default-initialised value means no lock.
    /// </summary>
    public enum BandChannelControlLockType
    {
        NoLock = 0,
        LockIdle,
        LockDedicated,
    }
}
