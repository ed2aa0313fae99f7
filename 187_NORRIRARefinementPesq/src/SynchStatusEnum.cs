namespace NORRIRA.Refinement.Pesq
{
    /// <summary>
    /// Written: the synchronisation states of a PESQ SynchStatus message (its synchState field) that the composers compare
    /// with; it stood nowhere. Only state 0, not synchronized, ends a context (as the composers' comments say).
    /// </summary>
    internal enum SynchStatusEnum : uint
    {
        NotSynchronized = 0,
    }
}
