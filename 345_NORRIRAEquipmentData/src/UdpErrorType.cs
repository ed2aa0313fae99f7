namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Members are not in numeric order, so match them by value.
    /// </summary>
    internal enum UdpErrorType
    {
        Unknown = 0x0000,
        Timeout = 0x0001,
        NoIPConnection = 0x2000,
        DnsLookupFailure = 0x2001,
        SocketError = 0x2002,
        AddingIPRouteFailed = 0x2003,
        AccessDenied = 0x0002,
        InvalidParameters = 0x0003,
        UdpFailure = 0x2013,
        // No error (UdpErrorCause): the number the code gives its error cause.
        None = 0xD0000,
    }
}
