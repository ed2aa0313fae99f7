/*
 * WAP get error causes: generic low values, then IP setup and WAP connect, transfer and disconnect
 * failures.
 */
namespace NORRIRA.Equipment.Data
{
    internal enum WapGetErrorType
    {
        Unknown = 0x0000,
        Timeout = 0x0001,
        NoIPConnection = 0x2000,
        DnsLookupFailure = 0x2001,
        AddingIPRouteFailed = 0x2003,
        WapConnectFailure = 0x2009,
        WapFailure = 0x200A,
        WapDisconnectFailure = 0x200B,
    }
}
