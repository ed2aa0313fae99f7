using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using NORRIRA.Business;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.WinsockHook
{
    /// <summary>
    /// Kinds of report that the native winsock hook sends (written from WinsockHookMessenger and the streaming sessions;
    /// the enumeration stood nowhere). Guess: the numbers; the messenger forwards only Send and Receive among the frames
    /// it does not handle itself, and reports the others with an empty message.
    /// </summary>
    public enum WinsockHookReportType
    {
        Error = 1,
        Send = 2,
        Receive = 3,
    }

    /// <summary>One report of the winsock hook (written from its callers).</summary>
    public class WinsockHookReport
    {
        public WinsockHookReport(WinsockHookReportType reportType, string message)
        {
            ReportType = reportType;
            Message = message;
        }

        public WinsockHookReport(WinsockHookReportType reportType, int bytes)
            : this(reportType, string.Empty)
        {
            Bytes = bytes;
        }

        public WinsockHookReportType ReportType { get; private set; }

        public string Message { get; private set; }

        /// <summary>Bytes sent or received (Send and Receive reports).</summary>
        public int Bytes { get; private set; }
    }

    /// <summary>
    /// What the hooked player binds its sockets to (written from its callers): the data channel's local addresses and
    /// the ports registered for the session.
    /// </summary>
    public class WinsockHookParameters
    {
        public WinsockHookParameters(DataServiceMediator mediator)
        {
            var addresses = mediator == null ? null : mediator.LocalIPAddresses;
            BindingAddressIPv4 = addresses.SafeGetIpV4Address();
            BindingAddressIPv6 = addresses.SafeGetIpV6Address();
            PortEntries = new List<PortEntry>();
        }

        public IPAddress BindingAddressIPv4 { get; private set; }

        public IPAddress BindingAddressIPv6 { get; private set; }

        public ICollection<PortEntry> PortEntries { get; private set; }
    }

    public interface IWinsockHookClient : IDisposable
    {
        /// <summary>Injects the hook into a running process.</summary>
        void StartInject(int processId, string hookDllPath, string mapName, int flags);

        /// <summary>Starts a process with the hook injected and returns its id.</summary>
        int StartCreateAndInject(string commandLine, string hookDllPath, string mapName);
    }

    public interface IWinsockHookClientFactory
    {
        IWinsockHookClient CreateHookClient(ITracer tracer, Action<WinsockHookReport> writeSocketReport, Func<NetworkAddress, IPAddress> resolveOperation = null, Func<AddressFamily, WinsockHookParameters> bindOperation = null);
    }

    /// <summary>
    /// The client of the native winsock hook (written from its callers): it owns the messenger window that receives the
    /// hook's reports, resolve and bind requests. The native hook DLL is not on this machine (and injection needs
    /// Windows), so starting a process starts it unhooked and an Error report says that no hook was injected.
    /// </summary>
    public class WinsockHookClient : IWinsockHookClient
    {
        private readonly ITracer tracer;
        private readonly Action<WinsockHookReport> report;
        private readonly Func<NetworkAddress, IPAddress> resolveOperation;
        private readonly Func<AddressFamily, WinsockHookParameters> bindOperation;

        public WinsockHookClient(ITracer tracer, Action<WinsockHookReport> report, Func<NetworkAddress, IPAddress> resolveOperation, Func<AddressFamily, WinsockHookParameters> bindOperation)
        {
            this.tracer = tracer;
            this.report = report;
            this.resolveOperation = resolveOperation;
            this.bindOperation = bindOperation;
        }

        public void StartInject(int processId, string hookDllPath, string mapName, int flags)
        {
            this.ReportNotInjected(hookDllPath);
        }

        public int StartCreateAndInject(string commandLine, string hookDllPath, string mapName)
        {
            var process = Process.Start(new ProcessStartInfo(commandLine) { UseShellExecute = false });
            this.ReportNotInjected(hookDllPath);
            return process == null ? 0 : process.Id;
        }

        public void Dispose()
        {
        }

        private void ReportNotInjected(string hookDllPath)
        {
            if (this.tracer != null)
            {
                this.tracer.Write("WinsockHookClient: the winsock hook {0} cannot be injected here.", hookDllPath);
            }

            if (this.report != null)
            {
                this.report(new WinsockHookReport(WinsockHookReportType.Error, "The winsock hook cannot be injected: " + hookDllPath));
            }
        }
    }
}

namespace NORRIRA.Equipment.Data.WinsockHook
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Makes winsock hook clients (written from DataFactory, its caller; the class stood nowhere).
    /// </summary>
    public class WinsockHookClientFactory : IWinsockHookClientFactory
    {
        public IWinsockHookClient CreateHookClient(ITracer tracer, Action<WinsockHookReport> writeSocketReport, Func<NetworkAddress, IPAddress> resolveOperation = null, Func<AddressFamily, WinsockHookParameters> bindOperation = null)
        {
            return new WinsockHookClient(tracer, writeSocketReport, resolveOperation, bindOperation);
        }
    }

    /// <summary>
    /// A failure to inject or reach the winsock hook (written from the streaming clients, its callers; the class stood
    /// nowhere).
    /// </summary>
    [Serializable]
    public class WinsockHookException : Exception
    {
        public WinsockHookException(string message)
            : base(message)
        {
        }

        public WinsockHookException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected WinsockHookException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

namespace NORRIRA.Equipment.Data.WinsockHook
{
    /// <summary>
    /// Names shared with the native winsock hook (written from FlashPlayerClient, its caller; the class stood nowhere).
    /// Guess: the shared memory is named from a prefix and the hooked process id.
    /// </summary>
    public static class WinsockHookClientAdapter
    {
        public const string SharedMemoryNameFormat = "{0}_{1}";
    }
}
