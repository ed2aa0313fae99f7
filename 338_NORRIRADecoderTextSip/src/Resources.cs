namespace NORRIRA.Decoder.Text.Sip
{
    /// <summary>
    /// The names of the formatter types that the message formatters hand on to (the part's own resource texts stand
    /// nowhere): the request and response formatters, and for a SIP message the base formatter.
    /// </summary>
    internal static class Resources
    {
        internal static string SipMessage { get { return typeof(SipBaseMessage).FullName; } }
        internal static string SipRequestMessage { get { return typeof(Sip.SipRequestMessage).FullName; } }
        internal static string SipResponseMessage { get { return typeof(Sip.SipResponseMessage).FullName; } }
    }
}
