/*
 * Has the same members and values as the FTP download codes, so an upload failure and a download
 * failure share numbers.
 */
namespace NORRIRA.Equipment.Data
{
    internal enum FtpUploadErrorType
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
