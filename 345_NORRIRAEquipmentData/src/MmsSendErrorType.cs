/*
 * MMS send error causes: generic ones use low values, IP and MMS stages values from 0x2000 up.
 */
namespace NORRIRA.Equipment.Data
{
    internal enum MmsSendErrorType
    {
        Unknown = 0x0000,
        Timeout = 0x0001,
        NoIPConnection = 0x2000,
        DnsLookupFailure = 0x2001,
        AddingIPRouteFailed = 0x2003,
        AccessDenied = 0x0002,
        MmsConnectFailure = 0x200C,
        MmsFailure = 0x200D,
        MmsDisconnectFailure = 0x200E,
    }
}
