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
        TooLongPositiveDelay = 7
    }
}
