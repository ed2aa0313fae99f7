/*
 * Codes for failures while receiving email: generic causes below 0x2000, socket and IP causes from
 * 0x2000, and login, general and logout email failures at 0x200F through 0x2011.
 */
using Dart.PowerTCP.Mail;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Equipment.Data
{
    internal enum EmailReceiveErrorType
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
        EmailLoginFailure = 0x0000200F,
        EmailFailure = 0x00002010,
        EmailLogoutFailure = 0x00002011,
    };
}
