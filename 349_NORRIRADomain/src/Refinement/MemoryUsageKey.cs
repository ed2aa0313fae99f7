namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Written (stood nowhere): the keys of 207's MemoryUsage element, as its descriptor's accessors and 090's
    /// performance counter composer name them (in the namespace that all their files import). Numbers are guesses.
    /// </summary>
    public enum MemoryUsageKey
    {
        Committed,
        CollectingProcessPrivateBytes,
        CollectingProcessWorkingSetPrivate,
        CollectingProcessBytesInAllHeaps,
        CollectingProcessGenerationZero,
        CollectingProcessGenerationOne,
        CollectingProcessGenerationTwo,
        PhysicalFree,
        ProcessPrivateBytes,
        ProcessVirtualBytes,
        ProcessWorkingSet,
        ProcessWorkingSetPrivate,
        ProcessWorkingSetPeak,
        ProcessPageFaultPerSecond
    }
}
