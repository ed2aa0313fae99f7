namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// Which Vqmon callback a result came from (written from its callers; the enumeration stood nowhere).
    /// </summary>
    public enum VqmonResultType
    {
        None,
        Video,
        Audio,
        Voice,
        Transport,
        Sample,
    }
}
