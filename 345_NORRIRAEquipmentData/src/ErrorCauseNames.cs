using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    // The error-cause names the executers give (written from their callers; the classes stood nowhere). Each names a
    // member of 214's ErrorCauseIdentity, the error causes the other executers report; the choice of member is a guess.

    /// <summary>Error causes of a service that fails while it runs (SmsReceiveExecuter).</summary>
    internal static class ServiceErrorCause
    {
        public const ErrorCauseIdentity ServiceExecutionFailure = ErrorCauseIdentity.OperationFailed;
    }

    /// <summary>Error causes every executer may report (SmsSendCdmaExecuter).</summary>
    internal static class WellKnownErrorCauses
    {
        public const ErrorCauseIdentity UnableToOpenPort = ErrorCauseIdentity.EquipmentCommunicationFailure;
    }

    /// <summary>Error causes of the network bandwidth transfer (Iperf205 TransferBase).</summary>
    internal static class PredefinedErrorCause
    {
        public const ErrorCauseIdentity NetworkProtocolViolation = ErrorCauseIdentity.IperfError;
    }

    /// <summary>Error causes of a network connection made by an outside application (DevConNetworkConnectExecuter).</summary>
    internal static class NetworkErrorTypes
    {
        public const ErrorCauseIdentity Timeout = ErrorCauseIdentity.Timeout;
        public const ErrorCauseIdentity ApplicationFailed = ErrorCauseIdentity.ApplicationError;
        public const ErrorCauseIdentity ApplicationNotFound = ErrorCauseIdentity.FileNotFound;
    }

    /// <summary>The trace categories of the data executers (HttpInternetExplorerGetExecuter); a guess at the nearest category.</summary>
    internal static class DataTraceCategory
    {
        public const TraceCategory HttpClientInternetExplorerExecuter = TraceCategory.HttpGetExecuter;
    }

    /// <summary>
    /// The executer label the data channel's own services run under (DataServiceMediator starts and stops IP sniffing
    /// with it): the label IPSniffingExecuterBase gives its executers.
    /// </summary>
    internal static class SystemLabels
    {
        public const string DataChannel = "FtpConnectionTimeoutProtocol";
    }
}
