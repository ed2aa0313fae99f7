namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// The first byte of the sequence that a SIP message is identified by: whether its start line is a request or a response.
    /// </summary>
    public enum RelaySequence : byte
    {
        /// <summary>The start line is neither (an unrecognized message).</summary>
        None = 0,

        /// <summary>The start line is a request line.</summary>
        Request = 1,

        /// <summary>The start line is a status line.</summary>
        Response = 2
    }
}
