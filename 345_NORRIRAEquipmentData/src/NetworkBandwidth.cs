using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf3;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data.NetworkBandwidth
{
    /// <summary>
    /// Makes the network bandwidth executers (written from DataFactory and 029's DataFactoryOverrides, its callers): iperf
    /// 2.0.5 and iperf 3, each asking the phone for its IP address through the resolver when one is given.
    /// </summary>
    public static class NetworkBandwidthExecutorFactory
    {
        public static NetworkBandwidthExecutor CreateIperf2Executor(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IIPAddressResolver alternativeIPAddressResolver = null)
        {
            return new Iperf205Executor(dataChannelDescriptor, mediator, alternativeIPAddressResolver);
        }

        public static NetworkBandwidthExecutor CreateIperf3Executor(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IIPAddressResolver alternativeIPAddressResolver = null)
        {
            return new Iperf3Executor(dataChannelDescriptor, mediator, alternativeIPAddressResolver);
        }
    }

    /// <summary>The keys the network bandwidth executers' validation results carry (written from their callers).</summary>
    internal static class ValidationReferences
    {
        public const string ExecuterAssembly = "ExecuterAssembly";
        public const string NetworkBandwidthDirection = "NetworkBandwidthDirection";
    }

    /// <summary>The texts the iperf 3 transfer gives for iperf's own error lines (written from Iperf3 TransferBase).</summary>
    internal enum TextId
    {
        NetworkBandwidth_ErrorMessageConnectionTimeOut
    }

    /// <summary>Gives the text of a <see cref="TextId"/> from the part's resources, where each stands under its name.</summary>
    internal static class Translator
    {
        public static string Translate(TextId id)
        {
            return Properties.Resources.ResourceManager.GetString(id.ToString(), Properties.Resources.Culture);
        }
    }

    /// <summary>
    /// The telnet connection the iperf 2.0.5 transfer starts the remote iperf server over (written from TransferBase,
    /// its caller, and IConnectionClient): a TCP connection from the local address to the server's telnet port; the
    /// login answers the server's login and password prompts.
    /// </summary>
    internal sealed class TelnetClient : IConnectionClient
    {
        private const int ReadWaitMs = 500;
        private readonly TcpClient client;
        private readonly NetworkStream stream;

        public TelnetClient(IPAddress localAddress, IPAddress remoteAddress, int port)
        {
            client = new TcpClient(new IPEndPoint(localAddress ?? IPAddress.Any, 0));
            try
            {
                client.Connect(remoteAddress, port);
                stream = client.GetStream();
            }
            catch (SocketException exception)
            {
                Tracer.Write(TraceCategory.Data, TraceEventType.Warning, "TelnetClient -- Unable to connect to {0}:{1}: {2}", remoteAddress, port, exception.Message);
            }
        }

        public bool IsConnected
        {
            get { return stream != null && client.Connected; }
        }

        public void Login(string userName, string password, int loginTimeoutMs)
        {
            if (!WaitFor("login:", loginTimeoutMs))
                throw new ProtocolViolationException(Properties.Resources.NetworkBandwidthNoLoginPrompt);
            WriteLine(userName);
            if (!WaitFor("password:", loginTimeoutMs))
                throw new ProtocolViolationException(Properties.Resources.NetworkBandwidthNoPasswordPrompt);
            WriteLine(password);
            Read();
        }

        public void WriteLine(string cmd)
        {
            if (!IsConnected)
                throw new ProtocolViolationException(Properties.Resources.NetworkBandwidthTelnetSocketNotConnected);
            var bytes = Encoding.ASCII.GetBytes(cmd + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Reads what the server has sent, waiting a short while for it to start.</summary>
        public string Read()
        {
            if (!IsConnected)
                return string.Empty;
            var text = new StringBuilder();
            var buffer = new byte[4096];
            var deadline = DateTime.UtcNow.AddMilliseconds(ReadWaitMs);
            while (DateTime.UtcNow < deadline || stream.DataAvailable)
            {
                if (stream.DataAvailable)
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    if (read == 0) break;
                    text.Append(Encoding.ASCII.GetString(buffer, 0, read));
                    deadline = DateTime.UtcNow.AddMilliseconds(ReadWaitMs);
                }
                else
                {
                    Thread.Sleep(20);
                }
            }
            return text.ToString();
        }

        /// <summary>Keeps reading (and tracing) the remote iperf server's output while the transfer runs.</summary>
        public void BeginReadIperfDataFromTelnetSocket()
        {
            if (!IsConnected)
                return;
            var buffer = new byte[4096];
            AsyncCallback onRead = null;
            onRead = result =>
            {
                try
                {
                    int read = stream.EndRead(result);
                    if (read <= 0) return;
                    Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "TelnetClient -- {0}", Encoding.ASCII.GetString(buffer, 0, read));
                    stream.BeginRead(buffer, 0, buffer.Length, onRead, null);
                }
                catch (Exception exception)
                {
                    if (exception is ObjectDisposedException || exception is System.IO.IOException) return;
                    throw;
                }
            };
            stream.BeginRead(buffer, 0, buffer.Length, onRead, null);
        }

        public void Dispose()
        {
            client.Close();
        }

        private bool WaitFor(string prompt, int timeoutMs)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            var seen = new StringBuilder();
            while (DateTime.UtcNow < deadline && IsConnected)
            {
                seen.Append(Read());
                if (seen.ToString().IndexOf(prompt, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }
    }
}

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf3
{
    public partial class Iperf3ExecutorSession
    {
        // Written from Iperf3Executor, its caller, as Iperf205ExecutorSession's.
        public Iperf3ExecutorSession(SessionContext<NetworkBandwidthSettings> sessionContext, BaseDataExecuter<NetworkBandwidthSettings, NetworkBandwidthSessionResult> executer, IIPAddressResolver alternativeIPAddressResolver)
            : base(sessionContext, executer, alternativeIPAddressResolver)
        {
        }
    }
}
