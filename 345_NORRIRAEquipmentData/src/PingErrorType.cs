/*
 * Ping error causes: unknown, no IP connection, DNS lookup, route adding, socket.
 */
namespace NORRIRA.Equipment.Data
{
    internal enum PingErrorType
    {
        Unknown = 0x0000,
        NoIPConnection = 0x2000,
        DnsLookupFailure = 0x2001,
        AddingIPRouteFailed = 0x2003,
        SocketError = 0x2002,
    }
}
