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
        Finished = 3,
        // The quality measurement refinement's (277) names: start and stop as above (guess for Open), and the states of a
        // session that plays stably and one started waiting for its timer, values of their own.
        Open = Started,
        SessionStop = Stopped,
        StablePlay = 4,
        StartedWaitForTimer = 5
    }
}
