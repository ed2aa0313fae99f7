namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Unknown is first, so it is the default value (0).
    /// </summary>
    public enum SimState
    {
        Unknown,
        SimNotInserted,
        SimBusy,
        Locked,
        Unlocked
    }
}
