namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    /// <summary>
    /// Contains an enumeration of the different header fields.
    /// </summary>
    internal enum HeaderField
    {
        CallId,
        Contact,
        ContentLength,
        ContentType,
        CSeq,
        Expires,
        Reason,
        To,
        PrivateEarlyMedia,
        RSeq,
        RAck,
        From
    }
}
