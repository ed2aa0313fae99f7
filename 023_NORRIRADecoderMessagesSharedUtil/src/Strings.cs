namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    ///  The names of the shared measurement values.
    /// </summary>
    public static class Strings
    {
        public const string PDOP = "PDOP";
        public const string HDOP = "HDOP";
    }
}
