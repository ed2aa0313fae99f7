namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    /// <summary>
    /// Unconstructed is 0, so an unset mode reads as Unconstructed, not Idle.
    /// </summary>
    public enum TvpProbeMode
    {
        Unconstructed,
        Idle,
        Inject,
        Probe,
        ProbeThenInject,
        StatusIdle,
        StatusProbe,
        ProbeOnce
    }
}
