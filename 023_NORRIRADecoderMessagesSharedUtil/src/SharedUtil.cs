namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// Names that the Pritatro text formatters (072) take from here: the keys they pass to TextUtility.GetFormatMessageMethod
    /// before formatting a report's layer 3 RRC or MAC payload, and the name of the MAC header IE. It stood nowhere and is
    /// written from those callers; the values are guesses (the names themselves).
    /// </summary>
    public static class SharedUtil
    {
        public static class MacRrcCcMessageIe
        {
            public const string L3RRC = "L3RRC";
            public const string MAC = "MAC";
        }

        public static class MacHeader
        {
            public const string ThisDataItemName = "MAC Header";
        }
    }
}
