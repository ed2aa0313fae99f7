namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Written (stood nowhere): the keys of 207's CpuUsage element, as its descriptor's accessors and 090's
    /// performance counter composer name them (in the namespace that all their files import). Numbers are guesses;
    /// the cores follow Core0 (the composer counts up from it), so Core0 stays last.
    /// </summary>
    public enum CpuUsageKey
    {
        Total,
        CollectingProcess,
        ProcessOne,
        ProcessTwo,
        ProcessThree,
        ProcessFour,
        ProcessFive,
        ProcessSix,
        Idle,
        Core0
    }
}
