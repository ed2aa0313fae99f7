/*
 * Codes for failures while sending email. The generic and socket/IP values match the receive
 * codes, and its one email code, 0x2010, equals the receive side's EmailFailure.
 */
using Dart.PowerTCP.Mail;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Equipment.Data
{
    internal enum EmailSendErrorType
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

        // Email failures
        EmailFailure = 0x00002010,
    };
}
