namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// The texts of the SIP decoder's errors (the part's own resource texts stand nowhere; these are plain ones).
    /// </summary>
    internal static class Resources
    {
        internal static string Error_SipDecoder_CouldNotDecodeRequestLine { get { return "Could not decode the SIP request line."; } }
        internal static string Error_SipDecoder_CouldNotDecodeStatusLine { get { return "Could not decode the SIP status line."; } }
        internal static string Error_SipDecoder_HeaderMessageNotSet { get { return "The header message of the SIP message is not set."; } }
        internal static string Error_CommonMessages_ExpectedContext { get { return "A decoder context was expected."; } }
    }
}
