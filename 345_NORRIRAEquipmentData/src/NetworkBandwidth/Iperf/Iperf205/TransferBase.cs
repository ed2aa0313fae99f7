/*
 * Builds iperf command lines for the local and the remote end of a bandwidth test, runs the local
 * iperf as a child process, and for download tests starts the remote iperf through a Telnet client
 * or a connection client loaded from mCoreLib.dll. Each line the local process prints goes to the
 * TCP or UDP parser, and the parsed totals become data frames passed to WriteCallback. RunProcess
 * blocks on the Done event, which is set when the process exits, when a download reports its last
 * packet, or when the error callback itself throws. A subclass must assign TcpParser or UdpParser
 * to match Protocol before RunProcess, because the output handler uses them without a null check.
 */
namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    using System;
    using Core.Reflection;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using NORRIRA.Core;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Reflection;
    using System.Collections.Generic;
    using NORRIRA.Services;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.ServiceModel;
    using NORRIRA.IdentityRepository;
    using Services.Settings;
    using Equipment.Frames.Data;
    using Core.Trace;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Base for one iperf transfer run; the constructor copies every setting into properties so the
    /// argument builders and RunProcess read them without the settings object, and OnDispose
    /// releases the process and the connection client it owns.
    /// </summary>
    public abstract class TransferBase : NORRIRA.Core.IDisposableImpl
    {
        /// <summary>
        /// iperf command which will be sent to remote server
        /// </summary>
        #region constants

        private const int TelnetPort = 23;
        /// <summary>
        /// Each argument constant carries its own surrounding spaces so they can be appended back
        /// to back; ServerArgument has no leading space because it is always the first token of a
        /// server command line.
        /// </summary>
        private const string ServerArgument = "-s ";
        private const string ClientArgument = " -c ";
        private const string ServerPortArgument = " -p ";
        private const string UdpArgument = " -u ";  // using UDP rather than TCP
        private const string TimeArgument = " -t ";  // specify iperf duration in seconds
        private const string LorrevexArgument = " -M ";
        private const string WindowArgument = " -w ";   // TCP window
        private const string BandwidthArgument = " -b ";// bandwidth to be used with UDP test
        private const string PacketSizeArgument = " -l ";
        /// <summary>
        /// Asks iperf for a report every 1 second, and each report line becomes one parsed frame.
        /// </summary>
        private const string IntervalArgument = " -i 1 ";
        private const string FormatArgument = " -f KBytes "; // show final statistics in KBytes
        /// <summary>
        /// Same text as WindowArgument, so a buffer size is passed to iperf through the same switch
        /// as a TCP window.
        /// </summary>
        private const string BufferSizeArgument = " -w ";
        private const string BindToLocalAddressArgument = " -B ";  // bind local address to sockets

        #endregion

        #region Private members

        /// <summary>
        /// Created by ConnectionClientStart and disposed and cleared in OnDispose.
        /// </summary>
        private IConnectionClient connectionClient;
        /// <summary>
        /// Replaced on each RunProcess call and disposed in OnDispose.
        /// </summary>
        private Process processHandler;
        private bool unit;
        /// <summary>
        /// Set to true only when the remote iperf path contains ".e"; it then changes which version
        /// probes ConnectionClientStart sends.
        /// </summary>
        private bool windowsOperatingSystem;
        /// <summary>
        /// Written from the output event thread when the local iperf reports a connection, and read
        /// by ConnectionClientStart as an alternative sign that the remote iperf started.
        /// </summary>
        private bool connectedWithRemoteServer;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the TransferBase class.
        /// </summary>
        /// <param name="writeCallback">A call back pointing to the calling class's method.  This callback
        /// is used to save messages into the database.</param>
        /// <param name="updateProgressBarCallback">An action which delegates to the outer most UI control that will
        /// update a property on UI.</param>
        /// <param name="localIp">Local IP used to bind with the local iperf server</param>
        /// <param name="settings">Iperf setting containing all client/server configurations</param>
        /// <param name="executableFilePath">The file path where iperf local executable resides</param>
        /// <param name="mediatorLocalIpAddress">The IP address of the local interface the mediator is using to communicate with the Data Extension</param>
        /// <param name="reportErrorCallback"> Action to notify Data Extension that the NetworkBandwidth test failed</param>
        protected TransferBase(Action<DataObjectFrame> writeCallback, Action<SessionContext<NetworkBandwidthSettings>, string> updateProgressBarCallback, IPAddress localIp, NetworkBandwidthSettings settings, string executableFilePath, Action<ErrorCause> reportErrorCallback, NetworkBandwidthDirection direction, IPAddress mediatorLocalIpAddress)
        {
            // Starts non-signaled; nothing in this class resets it, so once set, any later wait on
            // it returns at once.
            Done = new ManualResetEvent(false);
            // Stays true unless ReportError fails to deliver an error; once false,
            // OnErrorDataReceived ignores further stderr lines.
            ExecutionResult = true;
            WriteCallback = writeCallback;
            UpdateProgressCallback = updateProgressBarCallback;
            RemoteAddress = settings.RemoteAddress;
            ServerPort = settings.Port;
            Protocol = settings.Protocol;
            ListenPort = settings.ListenPort;
            Duration = settings.Duration;
            MediatorLocalIpAddress = mediatorLocalIpAddress;
            Direction = direction;
            MaximumSegmentSize = settings.MaximumSegmentSize;
            WindowSize = settings.WindowSize;
            // The bandwidth size is cast to int, and zero later means the bandwidth argument is
            // left out of the command line.
            Bandwidth = (int)settings.NewBandwidth.Size;
            BufferSize = settings.BufferSize;
            PacketSize = settings.PacketSize;
            FilePath = executableFilePath;
            // The host name and the IP of the remote address are kept apart: the Telnet client
            // connects by IP, while CoreLib types are constructed with the address string.
            ConnectionClientAddress = settings.RemoteAddress.Address;
            ConnectionClientIp = settings.RemoteAddress.IPAddress;
            ConnectionClientPort = settings.TelnetPort.Port;
            ConnectionClientUserName = settings.UserName;
            ConnectionClientPassword = settings.Password;
            RemoteServerIperfFilePath = settings.FilePath;
            LocalIP = localIp;
            TaskStopped = false;
            ConnectClient = settings.Client;
            ReportErrorCallback = reportErrorCallback;
        }

        public ConnectionClient ConnectClient { get; set; }
        #endregion

        public IPAddress LocalIP { get; set; }

        public Action<SessionContext<NetworkBandwidthSettings>, string> UpdateProgressCallback { get; set; }

        public string ConnectionClientAddress { get; set; }

        public IPAddress ConnectionClientIp { get; set; }

        public int ConnectionClientPort { get; set; }

        public string ConnectionClientUserName { get; set; }

        public string ConnectionClientPassword { get; set; }

        public string RemoteServerIperfFilePath { get; set; }

        public NetworkAddress RemoteAddress { get; set; }

        public IPPort ServerPort { get; set; }

        public IPPort ListenPort { get; set; }

        public TimeSpan Duration { get; set; }

        public int MaximumSegmentSize { get; set; }

        public int Bandwidth { get; set; }

        public int BufferSize { get; set; }

        public int PacketSize { get; set; }

        public int WindowSize { get; set; }

        public bool ExecutionResult { get; set; }

        public string FilePath { get; set; }

		/// <summary>
		/// IP address that will be used to bind and initiate local CoreLib interface connections
		/// </summary>
		public IPAddress CurrentIpAddress { get; set; }

		/// <summary>
		/// Used for TCP runs by the output handler and must be set before RunProcess when Protocol
		/// is TCP.
		/// </summary>
		[CLSCompliant(false)]
		public ITcpParser TcpParser { get; set; }

		/// <summary>
		/// Used for UDP runs and by WriteUdpEndFrame; it must be set before RunProcess when
		/// Protocol is UDP.
		/// </summary>
		[CLSCompliant(false)]
		public IUdpParser UdpParser { get; set; }

		/// <summary>
		/// Signaled to release the wait in RunProcess when the process exits, a download's last
		/// packet is parsed, or an error report fails.
		/// </summary>
		public ManualResetEvent Done { get; private set; }

        /// <summary>
        /// Checked before a process starts and before each progress frame, so setting it stops new
        /// runs and stops frames while letting a running process finish.
        /// </summary>
        public bool TaskStopped { get; set; }

        /// <summary>
        /// Emits one end frame for Upload or Download and two, upload first, for UploadAndDownload,
        /// each carrying the total packet loss from the UDP parser; any other direction writes
        /// nothing.
        /// </summary>
        public void WriteUdpEndFrame()
        {
            switch (Direction)
            {
                case NetworkBandwidthDirection.Upload:
                    WriteCallback(new UdpUploadEndFrame(UdpParser.TotalPacketLossUpload));
                    break;
                case NetworkBandwidthDirection.Download:
                    WriteCallback(new UdpDownloadEndFrame(UdpParser.TotalPacketLossDownload));
                    break;
                case NetworkBandwidthDirection.UploadAndDownload:
                    WriteCallback(new UdpUploadEndFrame(UdpParser.TotalPacketLossUpload));
                    WriteCallback(new UdpDownloadEndFrame(UdpParser.TotalPacketLossDownload));
                    break;
            }
        }

        /// <summary>
        /// Upload makes the local iperf the client of the remote address; every other direction
        /// makes it a server. Example for TCP upload with window 0, segment size 0, port 5001 and
        /// 10 s: " -c &lt;remote&gt; -i 1  -p 5001 -t 10 -f KBytes ". A zero size or port leaves
        /// its switch out.
        /// </summary>
        internal string ParseLocalSettings(NetworkAddress inRemoteAddress, IPPort inPort, TransportLayerProtocol inProtocol, TimeSpan inDuration, NetworkBandwidthDirection inDirection, int inMaximumSegmentSize, int inWindowSize, int inBandwidth, int inBufferSize, int inPacketSize)
        {
            var builder = new StringBuilder();
            if (inDirection == NetworkBandwidthDirection.Upload)
            {
                if (inProtocol == TransportLayerProtocol.Tcp)
                {
                    builder.Append(ClientArgument);
                    builder.Append(inRemoteAddress);
                    // Window, segment size and port come after the interval switch, each only when
                    // nonzero; a nonzero window also appends the format switch, which the end of
                    // the method appends again.
                    builder.Append(IntervalArgument);

                    if (inWindowSize != 0)
                    {
                        builder.Append(WindowArgument);
                        builder.Append(inWindowSize);
                        builder.Append(FormatArgument);
                    }

                    if (inMaximumSegmentSize != 0)
                    {
                        builder.Append(LorrevexArgument);
                        builder.Append(inMaximumSegmentSize);
                    }

                    if (inPort.Port != 0)
                    {
                        builder.Append(ServerPortArgument);
                        builder.Append(inPort.Port);
                    }

                    builder.Append(TimeArgument);
                    // TotalSeconds is a double, so a 1.5 s duration is written as 1.5 while whole
                    // seconds appear with no decimal part.
                    builder.Append(inDuration.TotalSeconds);
                }
                else if (inProtocol == TransportLayerProtocol.Udp)
                {
                    builder.Append(ClientArgument);
                    builder.Append(inRemoteAddress);
                    builder.Append(UdpArgument);
                    builder.Append(IntervalArgument);

                    // A nonzero buffer size is followed by a second interval switch.
                    if (inBufferSize != 0)
                    {
                        builder.Append(BufferSizeArgument);
                        builder.Append(inBufferSize);
                        builder.Append(IntervalArgument);
                    }

                    if (inPacketSize != 0)
                    {
                        builder.Append(PacketSizeArgument);
                        builder.Append(inPacketSize);
                    }

                    // Bandwidth only applicable to UDP test.
                    if (inBandwidth != 0)
                    {
                        builder.Append(BandwidthArgument);
                        builder.Append(inBandwidth);
                    }

                    if (inPort.Port != 0)
                    {
                        builder.Append(ServerPortArgument);
                        builder.Append(inPort.Port);
                    }

                    builder.Append(TimeArgument);
                    builder.Append(inDuration.TotalSeconds);
                }
            }
            // else clause covers the case where Direction is both Download and Upload
            else
            {
                // Here the local iperf listens as a server for the remote client, so no duration
                // is given; the remote client's duration ends the test.
                if (inProtocol == TransportLayerProtocol.Tcp)
                {
                    builder.Append(ServerArgument);
                    builder.Append(IntervalArgument);

                    if (inWindowSize != 0)
                    {
                        builder.Append(WindowArgument);
                        builder.Append(inWindowSize);
                        builder.Append(FormatArgument);
                    }

                    if (inMaximumSegmentSize != 0)
                    {
                        builder.Append(LorrevexArgument);
                        builder.Append(inMaximumSegmentSize);
                    }

                    if (inPort.Port != 0)
                    {
                        builder.Append(ServerPortArgument);
                        builder.Append(inPort.Port);
                    }
                }
                else
                {
                    builder.Append(ServerArgument);
                    builder.Append(UdpArgument);
                    builder.Append(IntervalArgument);
                    // Unlike every other branch, the UDP server branch appends the buffer size
                    // even when it is zero, which gives " -w 0".
                    builder.Append(BufferSizeArgument);
                    builder.Append(inBufferSize);
                    builder.Append(IntervalArgument);

                    if (inPacketSize != 0)
                    {
                        builder.Append(PacketSizeArgument);
                        builder.Append(inPacketSize);
                    }

                    if (inPort.Port != 0)
                    {
                        builder.Append(ServerPortArgument);
                        builder.Append(inPort.Port);
                    }
                }
            }
            
            // Only the local command binds to LocalIP; ParseRemoteSettings never adds the bind
            // switch.
            if (DataServicesConfiguration.UseDefaultRoutes)
            {
                builder.Append(BindToLocalAddressArgument);
                builder.Append(LocalIP);
            }

            // Every local command line ends with the format switch so that final statistics are in
            // KBytes.
            builder.Append(FormatArgument);

            return builder.ToString();
        }

        // Remote settings, parse UDP server port or TCP client port
        internal string ParseRemoteSettings(IPPort inPort, TransportLayerProtocol inProtocol, TimeSpan inDuration, NetworkBandwidthDirection inDirection, int inMaximumSegmentSize, int inWindowSize, int inBandwidth, int inBufferSize, int inPacketSize)
        {

            // Mirrors ParseLocalSettings: Download makes the remote iperf a server, and any other
            // value makes it a client that connects back to LocalIP with the duration switch.
            // RunProcess passes Upload here for a download test, so the remote side acts as the
            // sender toward the local server.
            var builder = new StringBuilder();
            if (inDirection == NetworkBandwidthDirection.Download)
            {
                if (inProtocol == TransportLayerProtocol.Tcp)
                {
                    builder.Append(ServerArgument);
                    builder.Append(IntervalArgument);

                    if (inWindowSize != 0)
                    {
                        builder.Append(WindowArgument);
                        builder.Append(inWindowSize);
                        builder.Append(FormatArgument);
                    }

                    if (inMaximumSegmentSize != 0)
                    {
                        builder.Append(LorrevexArgument);
                        builder.Append(inMaximumSegmentSize);
                    }

                    if (inPort.Port != 0)
                    {
                        builder.Append(ServerPortArgument);
                        builder.Append(inPort.Port);
                    }
                }
                else
                {
                    builder.Append(ServerArgument);
                    builder.Append(UdpArgument);
                    builder.Append(IntervalArgument);

                    if (inBufferSize != 0)
                    {
                        builder.Append(BufferSizeArgument);
                        builder.Append(inBufferSize);
                        builder.Append(IntervalArgument);
                    }

                    if (inPacketSize != 0)
                    {
                        builder.Append(PacketSizeArgument);
                        builder.Append(inPacketSize);
                    }

                    if (inPort.Port != 0)
                    {
                        builder.Append(ServerPortArgument);
                        builder.Append(inPort.Port);
                    }
                }
            }
            else
            {
                if (inProtocol == TransportLayerProtocol.Tcp)
                {
                    builder.Append(ClientArgument);
                    // The remote client targets LocalIP, the address the local iperf server binds
                    // to when default routes are used.
                    builder.Append(LocalIP);
                    builder.Append(IntervalArgument);

                    if (inWindowSize != 0)
                    {
                        builder.Append(WindowArgument);
                        builder.Append(inWindowSize);
                        builder.Append(FormatArgument);
                    }

                    if (inMaximumSegmentSize != 0)
                    {
                        builder.Append(LorrevexArgument);
                        builder.Append(inMaximumSegmentSize);
                    }

                    if (inPort.Port != 0)
                    {
                        builder.Append(ServerPortArgument);
                        builder.Append(inPort.Port);
                    }

                    builder.Append(TimeArgument);
                    builder.Append(inDuration.TotalSeconds);
                }
                else
                {
                    builder.Append(ClientArgument);
                    builder.Append(LocalIP);
                    builder.Append(UdpArgument);
                    builder.Append(IntervalArgument);

                    if (inBufferSize != 0)
                    {
                        builder.Append(BufferSizeArgument);
                        builder.Append(inBufferSize);
                        builder.Append(IntervalArgument);
                    }

                    if (inPacketSize != 0)
                    {
                        builder.Append(PacketSizeArgument);
                        builder.Append(inPacketSize);
                    }

                    // Bandwidth only applicable to UDP test.
                    if (inBandwidth != 0)
                    {
                        // As on the local side, bandwidth is sent only in the UDP client branch
                        // and only when nonzero.
                        builder.Append(BandwidthArgument);
                        builder.Append(inBandwidth);
                    }

                    if (inPort.Port != 0)
                    {
                        builder.Append(ServerPortArgument);
                        builder.Append(inPort.Port);
                    }

                    builder.Append(TimeArgument);
                    builder.Append(inDuration.TotalSeconds);
                }
            }

            // As with the local commands, the format switch always ends the line, so a nonzero
            // window gives it twice.
            builder.Append(FormatArgument);

            return builder.ToString();
        }
        
        protected TransportLayerProtocol Protocol { get; set; }

        protected NetworkBandwidthDirection Direction { get; set; }

        protected Action<DataObjectFrame> WriteCallback { get; set; }

        protected Action<ErrorCause> ReportErrorCallback { get; set; }

        protected IPAddress MediatorLocalIpAddress { get; private set; }

        /// <summary>
        /// Runs one iperf test and blocks the calling thread until Done is set; a stopped task
        /// returns before any process is created.
        /// </summary>
        protected void RunProcess(SessionContext<NetworkBandwidthSettings> sessionContext, string argument, string executableFilePath)
        {
            if (TaskStopped)
            {

                return;
            }

            processHandler = new Process
            {
                EnableRaisingEvents = true
            };

            // Output and error are redirected without a shell or window so each line can be read
            // through the data-received events.
            processHandler.StartInfo.UseShellExecute = false;
            processHandler.StartInfo.RedirectStandardOutput = true;
            processHandler.StartInfo.RedirectStandardError = true;
            processHandler.StartInfo.CreateNoWindow = true;

            Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Setting process arguments to: ({0}).", argument);
            processHandler.StartInfo.Arguments = argument;
            processHandler.StartInfo.FileName = executableFilePath;

            processHandler.Start();

            // The handlers are attached before the Begin…ReadLine calls, which start the
            // asynchronous reads that raise these events.
            processHandler.ErrorDataReceived += (sender, e) => OnErrorDataReceived(sessionContext, sender, e);
            processHandler.OutputDataReceived += OnOutputDataReceived;
            processHandler.BeginOutputReadLine();

            processHandler.BeginErrorReadLine();

            // Only a download test needs the remote iperf; for other directions only the local
            // process runs here.
            if (Direction == NetworkBandwidthDirection.Download)
            {
                // Upload is passed instead of Direction so ParseRemoteSettings builds a client
                // command that sends data to the local server.
                string iperfRemoteArgs = ParseRemoteSettings(ServerPort, Protocol, Duration, NetworkBandwidthDirection.Upload, MaximumSegmentSize, WindowSize, Bandwidth, BufferSize, PacketSize);

                Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Running Iperf on remote connection server with arguments ({0})", iperfRemoteArgs);

                try
                {
                    ConnectionClientStart(sessionContext, ConnectionClientUserName, ConnectionClientPassword, RemoteServerIperfFilePath, iperfRemoteArgs);
                }
                catch (Exception e)
                {
                    // A failure to start the remote side becomes an error report; the wait below
                    // still runs and returns only when Done is set.
                    ReportError(e.Message);
                }
            }

            // Exit is one of the ways Done gets set; an upload test ends this way because the
            // output handler sets Done only for downloads.
            var exited = new EventHandler((sender, e) => Done.Set());

            processHandler.Exited += exited;

            Done.WaitOne();

            // Done can be set by a last packet or a failed error report while iperf is still
            // running, so the process is killed then; kill failures are only traced.
            if (!processHandler.HasExited)
            {
                try
                {
                    processHandler.Kill();
                }
                catch (Win32Exception e)
                {
                    Tracer.Write(TraceCategory.Data, TraceEventType.Information, "Error killing process {0}.", e.Message);
                }
                catch (NotSupportedException e)
                {
                    Tracer.Write(TraceCategory.Data, TraceEventType.Information, "Error killing process {0}.", e.Message);
                }
                catch (InvalidOperationException e)
                {
                    Tracer.Write(TraceCategory.Data, TraceEventType.Information, "Error killing process {0}.", e.Message);
                }
            }

            // Dispose is called at the end of every run that passed the TaskStopped check,
            // whichever way Done was set.
            base.Dispose();
        }

        /// <summary>
        /// Delivers the error to the error callback; only when that callback throws does it mark
        /// the run as failed and release the wait in RunProcess. When delivery succeeds, the run
        /// goes on until another signal.
        /// </summary>
        protected void ReportError(string errorMessage)
        {
            try
            {
                ReportErrorCallback(new ErrorCause(PredefinedErrorCause.NetworkProtocolViolation, errorMessage));
            }
            catch
            {
                ExecutionResult = false;
                Done.Set();
            }
        }

        /// <summary>
        /// Opens the connection to the remote host, logs in, probes for iperf, changes into the
        /// configured path and starts iperf with iperfArgs. It returns false only when CoreLib is
        /// chosen and mCoreLib.dll is absent, and throws ProtocolViolationException when the
        /// library cannot be loaded, the client is not connected, or iperf does not start.
        /// </summary>
        protected bool ConnectionClientStart(SessionContext<NetworkBandwidthSettings> sessionContext, string userName, string password, string filePath, string iperfArgs)
        {
            if (!unit)
            {
                if (ConnectClient == Services.ConnectionClient.Telnet)
                {
                    // Telnet connects from the mediator's local interface to the remote IP and
                    // port, and a progress message is shown.
                    connectionClient = new TelnetClient(MediatorLocalIpAddress, ConnectionClientIp, ConnectionClientPort);
                    UpdateProgressCallback(sessionContext, "Starting remote iperf_server");
                }
                else
                {
                    // Any connection type other than Telnet is looked up in mCoreLib.dll in the
                    // same folder as the executing assembly.
                    string LicensedProductPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"/mCoreLib.dll";

                    if (File.Exists(LicensedProductPath))
                    {
                        Assembly assembly = null;
                        try
                        {
                            assembly = Assembly.LoadFile(LicensedProductPath);

                        }
                        catch (Exception)
                        {
                            throw new ProtocolViolationException("TransferBase -- Unable to load mCoreLib.dll.  Please contact technical support.");
                        }
                        // Each IConnectionClient type found is created with the address string and
                        // port; each success replaces the one before, so the last type created is
                        // the one used, and with no such types connectionClient stays null.
                        IEnumerable<Type> types = TypeLoader.GetTypes<IConnectionClient>(assembly);
                        IConnectionClient validInterface = null;
                        foreach (Type type in types)
                        {
                            try
                            {
                                validInterface = (IConnectionClient)(Activator.CreateInstance(type, this.ConnectionClientAddress, this.ConnectionClientPort));
                            }
                            catch (ProtocolViolationException e)
                            {
                                // A license failure shows up as a ProtocolViolationException whose
                                // inner exception is a LicenseException and gets its own message;
                                // any other such failure gets a general one.
                                if (e.InnerException != null && e.InnerException.GetType().Equals(typeof(LicenseException)))
                                {
                                    throw new ProtocolViolationException("Your license for mCoreLib.dll is invalid or has expired.  Please contact technical support to receive a valid license.");
                                }

                                throw new ProtocolViolationException("Unable to create connection with remote iperf server.  Please contact technical support.");
                            }
                        }
                        UpdateProgressCallback(sessionContext, "Using CoreLib connection");
                        connectionClient = validInterface;

                    }
                    else
                    {
                        return false;
                    }

                }
            }

            // Every later step needs a live connection, so a client that failed to connect stops
            // the start here.
            if (!connectionClient.IsConnected)
            {
                throw new ProtocolViolationException("TransferBase -- Unable to connect to the remote iperf server.");
            }

            Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Logging in with user={0};", userName);
            // The 2000 is passed to the client's Login as-is.
            connectionClient.Login(userName, password, 2000);

            // trim any leading white space
            filePath = filePath.TrimStart();

            // Trim off the file extension only if the file path has a dot in it.
            // Note: This is a reliable way of testing for iperf.exe in a working folder, but
            //       is not a reliable way of testing for an executable without an extension in
            //       an Environment Path folder.
            var index = filePath.IndexOf(".e");
            string line = string.Empty;
			// IndexOf finds the first ".e", so "iperf.exe" gives index 5 and the probe runs "iperf
			// -v"; a path starting with ".e" gives 0 and is treated as having no extension.
			if (index > 0)
			{
				Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- File extension found in iperf_server path.");
				var pathWithoutExtension = filePath.Substring(0, index);

				Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Trying to find iperf_server in {0}", pathWithoutExtension);
				connectionClient.WriteLine(pathWithoutExtension + " -v");
				// The probe output is read and dropped so it does not mix with the reads that
				// follow.
				connectionClient.Read();  // collect output, but don't use it here.

				windowsOperatingSystem = true;

				UpdateProgressCallback(sessionContext, "");
			}
			else
			{
				Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Unable to validate iperf_server; NO '.' found in filePath.");
				UpdateProgressCallback(sessionContext, "");
			}

            // Each later step checks IsConnected again because any earlier write or read may have
            // closed the connection.
            if (connectionClient.IsConnected)
            {
				Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- In final stage of validating iperf_server");

				connectionClient.WriteLine("Iperf -v");
				connectionClient.Read();
            }

            // The two port cases cover every port, so the condition reduces to a live connection
            // with no ".e" found in the path, which sends a second "Iperf -v" probe.
            if (connectionClient.IsConnected && ((ConnectionClientPort == TelnetPort && !windowsOperatingSystem) || (ConnectionClientPort != TelnetPort && !windowsOperatingSystem)))
            {
				Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Note. . . failed attempt to look for linux iperf on linux server.");

				connectionClient.WriteLine("Iperf -v");
                connectionClient.Read();
            }

            if (connectionClient.IsConnected)
            {
                Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Changing to directory {0}", filePath);

                // Changes into the trimmed path as given, including any file name it contains.
                connectionClient.WriteLine("cd " + filePath);
                connectionClient.Read();
            }

            if (connectionClient.IsConnected)
            {
                Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Calling iperf on remote server with arguments ({0})", iperfArgs);

                // Starts iperf with the remote arguments and reads its first output.
                connectionClient.WriteLine("iperf " + iperfArgs);
                line = connectionClient.Read();

                // When the version banner is not in the first read, it waits 2 s and reads again,
                // at most twice, so a slow start gets about 4 s more.
                if (!line.Contains("Iperf version"))
                {
                    Thread.Sleep(2000);
                    line = connectionClient.Read();

                    if (!line.Contains("Iperf version"))
                    {
                        Thread.Sleep(2000);
                        line = connectionClient.Read();
                    }
                }
            }

            // A start counts as good if the banner was read or the local iperf's output has
            // already set connectedWithRemoteServer; line stays empty when the connection dropped
            // first, so then only the flag can pass.
            if (!connectedWithRemoteServer && !line.Contains("Iperf version"))
            {
                Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Unable to start remote iperf for {0} test.", Direction.ToString());
                throw new ProtocolViolationException(Properties.Resources.NetworkBandwidthFailedToStartIperfProcess);
            }

            Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Remote iperf started for {0} test.", Direction.ToString());
            UpdateProgressCallback(sessionContext, string.Empty);
            // From here the client reads remote iperf data from its socket while RunProcess waits
            // on Done.
            connectionClient.BeginReadIperfDataFromTelnetSocket();
            return true;
        }

        /// <summary>
        /// Disposes and clears the process and the connection client only on explicit disposal, so
        /// a second call finds both null and does nothing.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Data, TraceEventType.Information, "NetworkBandwidthTest -- Iperf process disposing...");
                if (processHandler != null)
                {
                    processHandler.Dispose();
                    processHandler = null;
                }
                if (connectionClient != null)
                {
                    connectionClient.Dispose();
                    connectionClient = null;
                }
            }
        }

        /// <summary>
        /// Runs on the process's output-reading thread for each stdout line. The protocol's parser
        /// decides whether the line is a data line; each data line becomes a frame for Download or
        /// Upload. UploadAndDownload gets no per-interval frames here.
        /// </summary>
        private void OnOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
			if (!string.IsNullOrEmpty(e.Data))
			{
				// diagnostic print of iperf output to the log.
				Tracer.Write(TraceCategory.Data, TraceEventType.Information, "TransferBase -- Iperf writing: ({0}).", e.Data);
			}

            // Null or empty lines carry nothing to parse, so only non-empty lines reach the
            // parsers.
            if (!string.IsNullOrEmpty(e.Data))
            {
                bool isValidUdpPacket = false;

                // This line lets ConnectionClientStart accept a remote start even when it never
                // read the remote version banner.
                if (e.Data.Contains("Connected with remote iperf server"))
                {
                    connectedWithRemoteServer = true;
                }

                if (Protocol == TransportLayerProtocol.Tcp)
                {
					// The flag name says UDP, but it holds the result of whichever parser matches
					// Protocol.
					isValidUdpPacket = TcpParser.Parse(e.Data);
                }
                if (Protocol == TransportLayerProtocol.Udp)
                {                    
					isValidUdpPacket = UdpParser.Parse(e.Data);
                }

                if (isValidUdpPacket)
                {
                    if (!TaskStopped)
                    {
                        if (WriteCallback != null)
                        {
                            if (Protocol == TransportLayerProtocol.Udp)
                            {
                                // Download frames carry bytes received plus current jitter and
                                // packet loss; upload frames carry only bytes sent, both as
                                // megabyte FileSize values.
                                switch (Direction)
                                {
                                    case NetworkBandwidthDirection.Download:
                                        WriteCallback(new UdpDownloadFrame(new FileSize(UdpParser.BytesReceived, Unit.MegaByte), UdpParser.CurrentJitter, UdpParser.CurrentPacketLoss));
                                        break;
                                    case NetworkBandwidthDirection.Upload:
                                        WriteCallback(new UdpUploadFrame(new FileSize(UdpParser.BytesSent, Unit.MegaByte)));
                                        break;
                                }
                            }
                            else
                            {
                                switch (Direction)
                                {
                                    case NetworkBandwidthDirection.Download:
                                        WriteCallback(new TcpDownloadFrame(new FileSize(TcpParser.BytesReceived, Unit.MegaByte)));
                                        break;
                                    case NetworkBandwidthDirection.Upload:
                                        WriteCallback(new TcpUploadFrame(new FileSize(TcpParser.BytesSent, Unit.MegaByte)));
                                        break;
                                }
                            }
                        }
                    }
                }
                // Only a download's last packet sets Done here, since its end is read from the
                // local server output; an upload waits for the process to exit.
                if (Protocol == TransportLayerProtocol.Tcp)
                {
                    if (TcpParser.IsLastPacket && Direction == NetworkBandwidthDirection.Download)
                    {
                        Done.Set();
                        return;
                    }
                }
                else
                {
                    // UDP download has a reliable last packet field.
                    if ((UdpParser.IsLastPacket && Direction == NetworkBandwidthDirection.Download))
                    {
                        Done.Set();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards each non-empty stderr line as an error, but stops once ExecutionResult is
        /// false, so a failed report is not tried again for every later line.
        /// </summary>
        private void OnErrorDataReceived(SessionContext<NetworkBandwidthSettings> sessionContext, object sender, DataReceivedEventArgs e)
        {
            if (String.IsNullOrEmpty(e.Data) || !this.ExecutionResult)
            { 
                return;
            }

            Tracer.Write(TraceCategory.Data, TraceEventType.Information, "NetworkBandwidthTest -- Error occurred: {0}.", e.Data);

            // Errors are reported only while WriteCallback is set; otherwise the line is only
            // traced.
            if (WriteCallback != null)
            {
                ReportError(e.Data);
            }
        }
    }
}
