using System.Text;

using Dart.PowerTCP.Mail;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.QualityMeasurement;


using NORRIRA.Configuration;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;


namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The MMS codes are 0x200C to 0x200E, just below the email login code 0x200F. There is no
    /// member for 0x2002.
    /// </summary>
    internal enum MmsReceiveErrorType {
        // Generic
        Unknown = 0x00000000,
        Timeout = 0x00000001,

        // Socket/IP related
        NoIPConnection = 0x00002000,
        DnsLookupFailure = 0x00002001,
        AddingIPRouteFailed = 0x00002003,

        // MMS failures
        MmsConnectFailure = 0x0000200C,
        MmsFailure = 0x0000200D,
        MmsDisconnectFailure = 0x0000200E
    };
}
