/*
 * Codes for FTP download failures: generic causes from zero, socket and IP causes from 0x2000, and
 * a single FTP failure at 0x2007.
 */
namespace NORRIRA.Equipment.Data
{
    internal enum FtpDownloadErrorType
    {
        // Generic
        Unknown = 0x00000000,
        Timeout = 0x00000001,
        AccessDenied = 0x00000002,
        InvalidParameters = 0x00000003,

        // Socket/IP related
        NoIPConnection = 0x00002000,
        DnsLookupFailure = 0x00002001,
        SocketError = 0x00002002,
        AddingIPRouteFailed = 0x00002003,

        // FTP failures
        FtpFailure = 0x00002007,
    };
}
