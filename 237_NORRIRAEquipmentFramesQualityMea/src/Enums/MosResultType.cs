namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    /// <summary>
    /// Zero is Invalid, so an unset result never reads as Ok.
    /// </summary>
    public enum MosResultType : int
    {
        CalculationFailure = 5,
        HighSilencePercentage = 3,
        Invalid = 0,
        NoLicense = 8,
        Ok = 1,
        Silence = 2,
        Timeout = 4,
        TooLongNegativeDelay = 6,
        TooLongPositiveDelay = 7,

        // Results the quality measurement equipment (190) reports that stand nowhere else.
        DecodingError = 9,
        AudioSamplingFrequencyDifferent = 10,
        NotAligned = 11,
        InvalidSync = 12,
        InvalidSize = 13,
        InvalidArgument7 = 14,
        InitialisationError = 15,
        SystemError = 16,

        // Other names 190 uses for a valid score.
        Success = Ok,
        Normal = Ok,
        Speech = Ok,
        // The results the VoIP data services (176) give: no result is Invalid, and values of their own (guesses).
        Undefined = Invalid,
        Noise = 17,
        Inconclusive = 18,
        Dropped = 19,
        // The quality measurement refinement's (277) names for a valid (sequence/audio) score (guess).
        SeqResult = Ok,
        Audio = Ok
    }
}
