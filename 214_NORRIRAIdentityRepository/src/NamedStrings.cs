namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Names of the arrays and elements that 007's Nokia WCDMA measurement event formatter shows through its
    /// NameTable. It stood nowhere; written with the members that formatter names (no number is given to any).
    /// </summary>
    public enum NamedStrings
    {
        ARRAY,
        Array,
        AmrConfiguration_Array,
        InterFreqMeasEventInfo,
        InterRatMeasEventInfo,
        IntraFreqMeasEventInfo,
        QualityMeasEventInfo,
        TvmMeasEventInfo,
        UeInternalMeasEventInfo,
    }
}
