namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    /// <summary>
    /// Enumeration: RS_MeasurementMode.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StopThisSpellcheckNonsens", "1.0")]
    public enum ReferenceSignalMeasurementMode
    {
        TimeOffset = 1,
        RsCinr = 4,
        RsRp = 9,
        RsRq = 10,
        WidebandDb = 18,
        WidebandDbSubbandDb = 19
    }
}
