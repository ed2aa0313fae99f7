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
        SampleRate8kHz = 1,

        // Other names the quality measurement equipment (190) uses: narrowband 8 kHz, wideband 16 kHz,
        // super wideband 44 kHz play files and 48 kHz.
        Unknown = None,
        _8_kHz = SampleRate8kHz,
        Rate8KHz = SampleRate8kHz,
        Nb = SampleRate8kHz,
        _16_kHz = SampleRate16kHz,
        Rate16KHz = SampleRate16kHz,
        Wb = SampleRate16kHz,
        SwbWide = SampleRate44kHz,
        _48_kHz = SampleRate48kHz,
        SwbLow = SampleRate48kHz,
        // The on-device driver's (036) name for no sample rate set.
        NoSampleRateIsSet = None,
        // The names the VoIP data services (176) use.
        Sr8000Hz = SampleRate8kHz,
        Sr16000Hz = SampleRate16kHz,
        // The on-device driver's (036) names for the values above (guesses from the names).
        EightKHz = SampleRate8kHz,
        SixteenKHz = SampleRate16kHz,
        SampleRateNone = None,
        SampleRateWideband = SampleRate16kHz,
        SampleRateSuperWideband = SampleRate48kHz
    }
}
