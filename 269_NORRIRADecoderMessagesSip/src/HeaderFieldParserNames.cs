namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    /// <summary>
    /// The SIP method names as they stand in a request line (RFC 3261 and its extensions).
    /// </summary>
    internal static class HeaderFieldParserNames
    {
        internal const string AckName = "ACK";
        internal const string ByeName = "BYE";
        internal const string CancelName = "CANCEL";
        internal const string InfoName = "INFO";
        internal const string InviteName = "INVITE";
        internal const string MessageName = "MESSAGE";
        internal const string NotifyName = "NOTIFY";
        internal const string OptionsName = "OPTIONS";
        internal const string PrackName = "PRACK";
        internal const string PublishName = "PUBLISH";
        internal const string ReferName = "REFER";
        internal const string RegisterName = "REGISTER";
        internal const string SubscribeName = "SUBSCRIBE";
        internal const string UpdateName = "UPDATE";
    }
}
