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
        ProbeOnce,
        // Written: the names the probe actions switch a probe on and off by (guesses: probing, and idle).
        Enable = Probe,
        UnConditionalEnable = Probe,
        Disable = Idle
    }
}
