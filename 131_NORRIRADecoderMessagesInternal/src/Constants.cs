namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// Constants of the internal messages. DIAGNOSTIC_STRING is the description 106's MTSI responses give themselves;
    /// it stood nowhere (its text is a guess).
    /// </summary>
    public static class Constants
    {
        public const string DIAGNOSTIC_STRING = "Diagnostic";
    }
}
