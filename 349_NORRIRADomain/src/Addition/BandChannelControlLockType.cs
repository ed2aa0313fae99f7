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
        // The EMP/MIVOTO phone driver's (048) lock kinds: a fixed cell and a lock that allows handover (values of their
        // own; guesses).
        FixCell,
        Handover,
    }
}
