namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    /// <summary>
    /// Zero is Invalid, so an unset status never reads as Started.
    /// </summary>
    public enum SessionStatus : int
    {
        Invalid = 0,
        Started = 1,
        Stopped = 2,
        // The names the VoIP data services (176) use, and the end of a session of theirs (a value of its own; a guess).
        Start = Started,
        Stop = Stopped,
        Finished = 3
    }
}
