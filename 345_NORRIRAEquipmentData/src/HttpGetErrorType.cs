/*
 * Codes for HTTP get failures. Unlike the email and FTP codes, it has no AccessDenied or
 * InvalidParameters. Besides the shared generic and socket/IP values, it adds an HTTP failure at
 * 0x2006 and a browser failure at 0x201F.
 */
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Diagnostics;
using NORRIRA.Core.Synchronization;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Data.WinsockHook;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.QualityMeasurement;
using System.Net.NetworkInformation;

namespace NORRIRA.Equipment.Data
{
    internal enum HttpGetErrorType {
        // Generic
        Unknown = 0x00000000,
        Timeout = 0x00000001,

        // Socket/IP related
        NoIPConnection = 0x00002000,
        DnsLookupFailure = 0x00002001,
        SocketError = 0x00002002,
        AddingIPRouteFailed = 0x00002003,

        HttpFailure = 0x00002006,
        InternetExplorerFailure = 0x0000201F
    };
}
