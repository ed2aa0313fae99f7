namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    /// <summary>
    /// Enumeration: SS_MeasurementMode.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StopThisSpellcheckNonsens", "1.0")]
    public enum SyncSignalMeasurementMode
    {
        TimeOffset = 1,
        SchCinr = 4,
        PschRp = 9,
        PschRq = 10,
        SschRp = 11,
        SschRq = 12,
        SchDb = 13
    }
}
