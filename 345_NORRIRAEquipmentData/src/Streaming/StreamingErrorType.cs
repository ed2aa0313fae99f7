/*
 * Streaming error causes: generic low values, then IP, DNS, route and streaming failures.
 */
namespace NORRIRA.Equipment.Data.Streaming
{
    public enum StreamingErrorType
    {
        Unknown = 0x0000,
        Timeout = 0x0001,
        NoIPConnection = 0x2000,
        DnsLookupFailure = 0x2001,
        AddingIPRouteFailed = 0x2003,
        StreamingFailure = 0x2008,
    }
}
