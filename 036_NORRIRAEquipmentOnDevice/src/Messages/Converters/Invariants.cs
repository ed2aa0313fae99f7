namespace NORRIRA.Equipment.OnDevice.Messages.Converters
{
    /// <summary>
    /// The fixed texts the converters trace with. It stood nowhere: written from its caller (AudioCodecRate).
    /// </summary>
    internal static class Invariants
    {
        internal const string UnknownValueTraceFormat = "Unknown value: {0}";
    }
}
