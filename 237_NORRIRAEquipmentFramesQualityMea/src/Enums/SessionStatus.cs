namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    /// <summary>
    /// Zero is Invalid, so an unset status never reads as Started.
    /// </summary>
    public enum SessionStatus : int
    {
        Invalid = 0,
        Started = 1,
        Stopped = 2
    }
}
