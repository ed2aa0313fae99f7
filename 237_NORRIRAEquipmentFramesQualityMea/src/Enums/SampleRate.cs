namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    /// <summary>
    /// The values are ordinals, not Hz. None, zero, means no rate is set.
    /// </summary>
    public enum SampleRate : int
    {
        None = 0,
        SampleRate16kHz = 2,
        SampleRate44kHz = 3,
        SampleRate48kHz = 4,
        SampleRate8kHz = 1
    }
}
