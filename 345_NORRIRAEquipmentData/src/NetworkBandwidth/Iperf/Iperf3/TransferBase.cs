/*
 * Builds iperf3 command lines, runs a local iperf3 process and turns its output into bandwidth
 * frames for derived transfer classes. The constructor stores the test settings.
 * ParseLocalSettings and ParseRemoteSettings turn those settings into argument strings for the
 * local and the remote side, and RunProcess starts the executable with standard output and error
 * read line by line in the background. Each output line goes to the TCP or UDP parser chosen by
 * Protocol, and a successful parse becomes a frame passed to WriteCallback; the parser's
 * last-packet flag, or any call to ReportError, sets the IperfDone event. Error lines either flag
 * a retry for a busy port or are forwarded through ReportErrorCallback, and disposing kills a
 * process that is still running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Text;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Tracer = NORRIRA.Core.Trace.Tracer;
using TraceCategory = NORRIRA.Core.Trace.TraceCategory;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf3
{
    /// <summary>
    /// This is the basic class for network bandwidth on iperf3 client and server side.
    /// </summary>
    public abstract class TransferBase : NORRIRA.Core.IDisposableImpl
    {
        /// <summary>
        /// Disposed and cleared in OnDispose when it is not null.
        /// </summary>
        private IConnectionClient connectionClient;
        /// <summary>
        /// Handle to the iperf3 process; RunProcess replaces it on each call, and OnDispose kills
        /// and releases it if it is still running.
        /// </summary>
        private Process processHandler;
        /// <summary>
        /// Completion signal shared by RunProcess, the output handler and ReportError: reset before
        /// each run, set when the parser sees the last packet or when an error is reported. Exposed
        /// as IperfDone.
        /// </summary>
        private ManualResetEvent processDone = new ManualResetEvent(false);
        /// <summary>
        /// Maps complete iperf3 error lines to translated messages; both entries map to the
        /// connection-timeout text. Lookup needs an exact match of the whole stderr line, so any
        /// other wording is reported as the raw line. The translations are fetched once, when the
        /// object is built.
        /// </summary>
        private Dictionary<string, string> iperfErrorCode = new Dictionary<string, string> 
            { 
                { "error - unable to connect to server: Connection timed out", 
                    Translator.Translate(TextId.NetworkBandwidth_ErrorMessageConnectionTimeOut) },
                { "error - unable to connect to server: No route to host",
                    Translator.Translate(TextId.NetworkBandwidth_ErrorMessageConnectionTimeOut) }
            };

        #region Constructors

        /// <summary>
        /// Copies every setting into properties and prepares the run state. connectionClientAddress
        /// must not be null because its IPAddress is read here. TcpParser and UdpParser are not set
        /// here, so they must be assigned before RunProcess, because the output handler
        /// dereferences them.
        /// </summary>
        protected TransferBase(Action<DataObjectFrame> writeCallback, Action<SessionContext<NetworkBandwidthSettings>, string> updateProgressBarCallback,
             NetworkAddress remoteAddress, IPPort serverport, TransportLayerProtocol protocol, IPPort listenPort, TimeSpan duration, 
            NetworkBandwidthDirection direction, int maximumSegmentSize, int windowSize, int bandwidth, int bufferSize, int packetSize, 
            IPAddress localIp, string executableFilePath, NetworkAddress connectionClientAddress, IPPort connectionClientPort, string connectionClientUser,
            string connectionClientPassword, string remoteServerIperfFilePath, ConnectionClient client, Action<ErrorCause> reportErrorCallback)
        {
            // Replaces the event made by the field initializer with a fresh unsignaled one.
            IperfDone = new ManualResetEvent(false);
            RetryIperf = false;
            // Starting as true lets OnErrorDataReceived act on stderr lines; it turns false only
            // if the error callback throws.
            ExecutionResult = true;
            this.WriteCallback = writeCallback;
            this.UpdateProgressCallback = updateProgressBarCallback;
            this.RemoteAddress = remoteAddress;
            this.ServerPort = serverport;
            this.Protocol = protocol;
            this.ListenPort = listenPort;
            this.Duration = duration;
            this.Direction = direction;
            this.MaximumSegmentSize = maximumSegmentSize;
            this.WindowSize = windowSize;
            this.Bandwidth = bandwidth;
            this.BufferSize = bufferSize;
            this.PacketSize = packetSize;
            this.FilePath = executableFilePath;
            this.LocalIP = localIp;
            // The same address is kept both as text and as an IPAddress.
            this.ConnectionClientAddress = connectionClientAddress.IPAddress.ToString();
            this.ConnectionClientIP = connectionClientAddress.IPAddress;
            this.ConnectionClientPort = connectionClientPort.Port;
            this.ConnectionClientUserName = connectionClientUser;
            this.ConnectionClientPassword = connectionClientPassword;
            this.RemoteServerIperfFilePath = remoteServerIperfFilePath;
            TaskStopped = false;
            this.ConnectClient = client;
            this.ReportErrorCallback = reportErrorCallback;
        }

        #endregion Constructors

        #region Properties

        public NORRIRA.Services.ConnectionClient ConnectClient { get; set; }
        public System.Net.IPAddress LocalIP { get; set; }

        /// <summary>
        /// Progress bar Callback method.
        /// Report the progress and sent to client to updating progress
        /// bar.
        /// Format : SessionContext NetworkBandwidthSettings.
        ///          Example: {
        ///              Download.CurrentRate,
        ///              Upload.CurrentRate,
        ///              Download.AverageRate,
        ///              Upload.AverageRate,
        ///              Download.MaximumRate,
        ///              Upload.MaximumRate,
        ///              Packet Loss,
        ///              Jitter,
        ///              Duration
        ///          }
        /// </summary>
        public Action<SessionContext<NetworkBandwidthSettings>, string> UpdateProgressCallback { get; set; }

        /// <summary>
        /// Client Network Address
        /// </summary>
        public string ConnectionClientAddress { get; set; }

        /// <summary>
        /// Client Network IP Address
        /// </summary>
        public IPAddress ConnectionClientIP { get; set; }

        /// <summary>
        /// Client Port
        /// </summary>
        public int ConnectionClientPort { get; set; }

        /// <summary>
        /// Client user name
        /// </summary>
        public string ConnectionClientUserName { get; set; }

        /// <summary>
        /// Client password
        /// </summary>
        public string ConnectionClientPassword { get; set; }

        /// <summary>
        /// Remote Server Iperf file path
        /// </summary>
        public string RemoteServerIperfFilePath { get; set; }
        /// <summary>
        /// Gets or Sets remote address of the server
        /// </summary>
        public NetworkAddress RemoteAddress { get; set; }

        /// <summary>
        /// Gets or Sets the iPerf3 server port
        /// </summary>
        public IPPort ServerPort { get; set; }

        /// <summary>
        /// Gets or Sets the listen port
        /// </summary>
        public IPPort ListenPort { get; set; }

        /// <summary>
        /// Gets or Sets timer value of iperf command
        /// </summary>
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Gets/Sets the value of maximum segment size
        /// </summary>
        public int MaximumSegmentSize
        {
            // Zero means the -M option is left out of both generated command lines.
            get { return maximumSegmentSize; }
            set
            {
                maximumSegmentSize = value;
            }
        }

        /// <summary>
        /// Gets/Sets Bandwidth Value of iperf command
        /// </summary>
        public int Bandwidth { get; set; }

        /// <summary>
        /// Gets/Sets the value of buffer size
        /// </summary>
        public int BufferSize { get; set; }

        /// <summary>
        /// Gets/Sets the value of packet size
        /// </summary>
        public int PacketSize
        {
            // Used only by the UDP branch of ParseLocalSettings, where zero leaves out the -l
            // option.
            get { return packetSize; }
            set
            {
                packetSize = value;
            }
        }

        /// <summary>
        /// Gets/Sets the value of window size
        /// </summary>
        public int WindowSize { get; set; }

        /// <summary>
        /// Gets/Sets the execution result
        /// </summary>
        public bool ExecutionResult
        {
            // While false, OnErrorDataReceived ignores every stderr line, so at most the first
            // failing error report reaches the callback.
            get { return executionResult; }
            set
            {
                executionResult = value;
            }
        }

        /// <summary>
        /// Gets/Sets the value of file path
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Get/Sets the IP address we're currently using
        /// </summary>
        public IPAddress CurrentIpAddress
        {
            get { return currentIpAddr; }
            set
            {
                currentIpAddr = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Tcp parser
        /// </summary>
        [CLSCompliant(false)]
        public ITcpParser TcpParser { get; set; }

        /// <summary>
        /// Gets/Sets the Udp parser
        /// </summary>
        [CLSCompliant(false)]
        public IUdpParser UdpParser { get; set; }

        /// <summary>
        /// Gets/Sets the event object reporting iperf3 application exited
        /// </summary>
        public ManualResetEvent IperfDone
        {
            // Returns the same event that RunProcess resets and the handlers set, so callers can
            // wait on it for the end of a run.
            get { return processDone; }
            set
            {
                // Assigns only a different instance; after a swap, an old instance that someone
                // still waits on is no longer reset or set by this class.
                if (processDone != value)
                {
                    processDone = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets if the opertion is cancelled
        /// </summary>
        public bool TaskStopped { get; set; }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Write data object to stream.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public void WriteUdpEndFrame()
        {
            // Sends the final packet-loss totals from UdpParser, which must be set. Both writes
            // the upload frame first and then the download frame, and any other direction writes
            // nothing.
            switch (this.Direction)
            {
                case NetworkBandwidthDirection.Download:
                    this.WriteCallback(new UdpDownloadEndFrame(this.UdpParser.TotalPacketLossDownload));
                    break;
                case NetworkBandwidthDirection.Upload:
                    this.WriteCallback(new UdpUploadEndFrame(this.UdpParser.TotalPacketLossUpload));
                    break;
                case NetworkBandwidthDirection.Both:
                    this.WriteCallback(new UdpUploadEndFrame(this.UdpParser.TotalPacketLossUpload));
                    this.WriteCallback(new UdpDownloadEndFrame(this.UdpParser.TotalPacketLossDownload));
                    break;
            }
        }

        /// <summary>
        /// A combination of client and server parameters to be executed on client.
        /// </summary>
        /// <param name="inRemoteAddress">Iperf serer address</param>
        /// <param name="inPort">Port which are using to listen or connect</param>
        /// <param name="inProtocol">Type of protocol(TCP or UDP).</param>
        /// <param name="inDuration">Timer value of iperf command.</param>
        /// <param name="inDirection">Direction of transmission.</param>
        /// <param name="inMaximumSegmentSize">Maximum Segment Size</param>
        /// <param name="inWindowSize">TCP window size(socket buffer size).</param>
        /// <param name="inBandwidth">Bandwidth to be used for UDP mode</param>
        /// <param name="inBufferSize">Length of transmit buffer</param>
        /// <param name="inPacketSize">Packet Size</param>
        /// <returns>Iperf client command</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1306:SetLocaleForDataTypes")]
        internal string ParseLocalSettings(NetworkAddress inRemoteAddress, IPPort inPort, TransportLayerProtocol inProtocol,
            TimeSpan inDuration, NetworkBandwidthDirection inDirection, int inMaximumSegmentSize, int inWindowSize, int inBandwidth,
            int inBufferSize, int inPacketSize)
        {
            // Builds the argument string for the local iperf3 client. Example: TCP, Download,
            // window 0, MSS 1400, port 5201 and 10 seconds give " -c <addr> -R   -M 1400 -p 5201
            // -t 10", followed by " -B <LocalIP>" only when default routes are used, and then "
            // --forceflush". The repeated spaces come from the padding constants, and the process
            // splits arguments on whitespace, so they do no harm.
            StringBuilder iPerfCommand = new StringBuilder();

            const string OneSpace = " ";
            const string Client = " -c ";
            const string Port = " -p ";
            const string Timer = " -t ";
            const string Lorrevex = " -M ";
            const string Reverse = " -R ";
            const string UdpOn = " -u ";
            const string Window = " -w ";
            const string Length = " -l ";
            const string BandWidth = " -b ";
            const string LocalIp = " -B ";
            const string OutputOptions = " --forceflush";

            if (inProtocol == TransportLayerProtocol.Tcp)
            {
                iPerfCommand.Append(Client);
                // The address is appended through its string form.
                iPerfCommand.Append(inRemoteAddress);

                if (inDirection == NetworkBandwidthDirection.Download)
                {
                    // Reverse mode makes the server send and this client receive, which is what
                    // Download measures.
                    iPerfCommand.Append(Reverse);
                }

                iPerfCommand.Append(OneSpace);

                // A zero window size leaves the -w option out, so iperf3 uses its own default.
                if (inWindowSize != 0)
                {
                    iPerfCommand.Append(Window);
                    iPerfCommand.Append(inWindowSize);
                    iPerfCommand.Append(OneSpace);
                }

                if (inMaximumSegmentSize != 0)
                {
                    iPerfCommand.Append(Lorrevex);
                    iPerfCommand.Append(inMaximumSegmentSize);
                }

                if (inPort.Port != 0)
                {
                    iPerfCommand.Append(Port);
                    iPerfCommand.Append(inPort.Port);
                }

                iPerfCommand.Append(Timer);
                // TotalSeconds is a double, so a 10-second duration appends "10" and a 2.5-second
                // one appends a fractional value.
                iPerfCommand.Append(inDuration.TotalSeconds);
            }
            else if (inProtocol == TransportLayerProtocol.Udp)
            {
                iPerfCommand.Append(Client);
                iPerfCommand.Append(inRemoteAddress);
                // Turns on UDP mode; the options below use buffer size, packet size and bandwidth
                // instead of the TCP window and MSS.
                iPerfCommand.Append(UdpOn);

                if (inDirection == NetworkBandwidthDirection.Download)
                {
                    iPerfCommand.Append(Reverse);
                }

                iPerfCommand.Append(OneSpace);

                if (inBufferSize != 0)
                {
                    // In UDP mode the buffer size, not inWindowSize, is what gets passed after -w.
                    iPerfCommand.Append(Window);
                    iPerfCommand.Append(inBufferSize);
                    iPerfCommand.Append(OneSpace);
                }

                if (inPacketSize != 0)
                {
                    iPerfCommand.Append(Length);
                    iPerfCommand.Append(inPacketSize);
                }

                // A zero bandwidth leaves -b out, so iperf3 applies its default UDP rate.
                if (inBandwidth != 0)
                {
                    iPerfCommand.Append(BandWidth);
                    iPerfCommand.Append(inBandwidth);
                }

                if (inPort.Port != 0)
                {
                    iPerfCommand.Append(Port);
                    iPerfCommand.Append(inPort.Port);
                }

                iPerfCommand.Append(Timer);
                iPerfCommand.Append(inDuration.TotalSeconds);
            }

            // Binds the client to LocalIP with -B only when the configuration asks for default
            // routes.
            if (DataServicesConfiguration.UseDefaultRoutes)
            {
                iPerfCommand.Append(LocalIp);
                // The cast selects Append(object), which appends LocalIP.ToString() and appends
                // nothing when LocalIP is null.
                iPerfCommand.Append((object)LocalIP);
            }

            // Makes iperf3 flush after each interval, so the report lines reach
            // OnOutputDataReceived while the test is still running.
            iPerfCommand.Append(OutputOptions);

            return iPerfCommand.ToString();
        }

        /// <summary>
        /// A combination of client and server parameters to be executed on server side.
        /// </summary>
        /// <param name="inPort">Port which are using to connect</param>
        /// <param name="inProtocol">Type of protocol(TCP or UDP).</param>
        /// <param name="inDuration">Timer value of iperf command.</param>
        /// <param name="inDirection">Direction of transmission.</param>
        /// <param name="inMaximumSegmentSize">Maximum Segment Size</param>
        /// <param name="inWindowSize">TCP window size(socket buffer size).</param>
        /// <param name="inBandwidth">Bandwith to be used for UDP mode</param>
        /// <param name="inBufferSize">Length of transmit buffer</param>
        /// <param name="inPacketSize">Packet Size</param>
        /// <returns>Iperf server command</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1306:SetLocaleForDataTypes")]
        internal string ParseRemoteSettings(IPPort inPort, TransportLayerProtocol inProtocol, TimeSpan inDuration, NetworkBandwidthDirection inDirection,
            int inMaximumSegmentSize, int inWindowSize, int inBandwidth, int inBufferSize, int inPacketSize)
        {
            // Builds the argument string for the remote iperf3 side; the window, buffer and packet
            // sizes do not affect it. Example: Download, TCP, MSS 0, port 5201 gives " -s   -p
            // 5201 --forceflush". Example: Upload, UDP, bandwidth 1000000, port 5201, 10 seconds
            // gives " -c <LocalIP>  -b 1000000  -p 5201 -t 10 --forceflush".
            StringBuilder iPerfCommand = new StringBuilder();

            const string OneSpace = " ";
            const string Server = " -s ";
            const string Client = " -c ";
            const string Port = " -p ";
            const string Timer = " -t ";
            const string Lorrevex = " -M ";
            const string BandWidth = " -b ";
            const string OutputOptions = " --forceflush";

            // For Download the remote side runs as a server that the local reverse-mode client
            // connects to. No -t is added because the local client sets the duration.
            if (inDirection == NetworkBandwidthDirection.Download)
            {
                iPerfCommand.Append(Server);
                iPerfCommand.Append(OneSpace);

                if (inProtocol == TransportLayerProtocol.Tcp && inMaximumSegmentSize != 0)
                {
                    iPerfCommand.Append(Lorrevex);
                    iPerfCommand.Append(inMaximumSegmentSize);
                }

                if (inPort.Port != 0)
                {
                    iPerfCommand.Append(Port);
                    iPerfCommand.Append(inPort.Port);
                }
            }
            else
            {
                // For Upload and Both, the remote side runs as a client that connects back to
                // LocalIP, and it carries the test duration itself.
                iPerfCommand.Append(Client);
                iPerfCommand.Append((object)LocalIP);
                iPerfCommand.Append(OneSpace);

                if (inProtocol == TransportLayerProtocol.Tcp)
                {
                    if (inMaximumSegmentSize != 0)
                    {
                        iPerfCommand.Append(Lorrevex);
                        iPerfCommand.Append(inMaximumSegmentSize);
                    }
                }
                else if (inBandwidth != 0)
                {
                    // Bandwidth is applied only to a non-TCP protocol, and zero leaves -b out.
                    iPerfCommand.Append(BandWidth);
                    iPerfCommand.Append(inBandwidth);
                    iPerfCommand.Append(OneSpace);
                }

                if (inPort.Port != 0)
                {
                    iPerfCommand.Append(Port);
                    iPerfCommand.Append(inPort.Port);
                }

                iPerfCommand.Append(Timer);
                iPerfCommand.Append(inDuration.TotalSeconds);
            }

            iPerfCommand.Append(OutputOptions);

            return iPerfCommand.ToString();
        }
        #endregion Public Methods

        #region Protected Properties

        /// <summary>
        /// Gets/Sets the iPerf3 communication protocol
        /// </summary>
        protected TransportLayerProtocol Protocol
        {
            get { return this.protocol; }
            set
            {
                this.protocol = value;
            }
        }

        /// <summary>
        /// Gets/Sets the iPerf3 test type
        /// </summary>
        protected NetworkBandwidthDirection Direction
        {
            get { return this.direction; }
            set
            {
                if (this.direction != value)
                {
                    this.direction = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the WriteCallback
        /// </summary>
        protected Action<DataObjectFrame> WriteCallback
        {
            get { return this.writeCallback; }
            set
            {
                if (this.writeCallback != value)
                {
                    this.writeCallback = value;
                }
            }
        }

        protected Action<ErrorCause> ReportErrorCallback { get; set; }
        protected bool RetryIperf { get;set; }
        protected int RetryCounter 
        {
            get
            {
                // Compared with the session's RetryCount when iperf3 reports that its port is
                // busy.
                return count;
            }
            set
            {
                count = value;
            }
        }

        #endregion Protected Properties

        #region Protected methods

        /// <summary>
        /// Run Iperf program
        /// </summary>
        protected void RunProcess(SessionContext<NetworkBandwidthSettings> sessionContext, string argument, string executableFilePath)
        {
            // Clears the retry flag and resets the done event before starting, so that a waiter on
            // IperfDone does not return at once because of a signal left over from an earlier run.
            RetryIperf = false;
            processDone.Reset();
            
            // Each call creates a new process object and overwrites the previous reference.
            processHandler = new Process();
            processHandler.EnableRaisingEvents = true;
            // Shell execution must be off for standard output and error to be redirected.
            processHandler.StartInfo.UseShellExecute = false;
            // The exit is only traced. Completion is signaled by the output parser or by
            // ReportError, not by this event.
            processHandler.Exited += (sender, e) =>
                {
                    Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: Exited");
                };

            processHandler.StartInfo.RedirectStandardOutput = true;
            processHandler.StartInfo.RedirectStandardError = true;

            Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: Iperf Command String {0}", argument);

            processHandler.StartInfo.Arguments = argument;

            processHandler.StartInfo.CreateNoWindow = true;
            processHandler.StartInfo.FileName = executableFilePath;            
            processHandler.Start();
            // The lambda captures sessionContext so the error handler can read the configured
            // retry limit.
            processHandler.ErrorDataReceived += (sender, args) => OnErrorDataReceived(sessionContext, sender, args);
            processHandler.OutputDataReceived += new DataReceivedEventHandler(OnOutputDataReceived);
            // The asynchronous reads call the handlers on other threads, once for each line, and
            // once more with null data when a stream closes.
            processHandler.BeginOutputReadLine();
            processHandler.BeginErrorReadLine();

            Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: Started");
        }

        /// <summary>
        /// Forwards the message as an internal error. If the callback throws, including when it is
        /// null, ExecutionResult is set to false, which mutes later stderr lines. The done event is
        /// set in every case, so a waiter is released even when the report fails.
        /// </summary>
        protected void ReportError(string errorMessage)
        {
            try
            {
                this.ReportErrorCallback(new ErrorCause(ErrorCauseIdentity.InternalError, errorMessage));
            }
            catch
            {
                ExecutionResult = false;
            }
            finally
            {
                processDone.Set();
                Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: Iperf done. Processing done");
            }
        }

        #endregion Protected methods

        #region IDisposableImpl Overrides

        /// <summary>
        /// On explicit disposal, kills the iperf3 process if it is still running and releases the
        /// connection client.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: On DISPOSE");
                // HasExited is checked first, but the process can still exit before Kill runs. The
                // exceptions Kill can raise are traced rather than rethrown, so disposal goes on.
                if ((processHandler != null) && (!processHandler.HasExited))
                {
                    try
                    {
                        processHandler.Kill();
                    }
                    catch (Win32Exception ex)
                    {
                        Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "Kill() method failed: {0}", ex.Message);
                    }
                    catch (NotSupportedException ex)
                    {
                        Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "Kill() method failed: {0}", ex.Message);
                    }
                    catch (InvalidOperationException ex)
                    {
                        Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "Kill() method failed: {0}", ex.Message);
                    }
                    finally
                    {
                        // Releases the handle in finally, whether or not the kill succeeded.
                        processHandler.Dispose();
                        processHandler = null;
                    }
                }

                if (connectionClient != null)
                {
                    connectionClient.Dispose();
                    connectionClient = null;
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Parses each stdout line, writes a progress frame when the parse succeeds and sets the
        /// done event once the parser marks the last packet.
        /// </summary>
        private void OnOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Null data marks the end of the stream and blank lines carry nothing, so both are
            // only traced. Neither one sets the done event.
            if (!string.IsNullOrEmpty(e.Data))
            {
                Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: OnOutputDataReceived = {0}", e.Data);
            }
            else
            {
                Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: Iperf done. Processing done");
                return;
            }

            bool parseResult = false;

            // The parser is chosen by Protocol; any protocol other than UDP goes to the TCP
            // parser.
            if (this.Protocol == TransportLayerProtocol.Udp)
            {
                parseResult = this.UdpParser.Parse(e.Data);
            }
            else
            {
                parseResult = this.TcpParser.Parse(e.Data);
            }

            // Lines the parser rejects produce no frame and cannot complete the run.
            if (parseResult)
            {
                if (this.WriteCallback != null)
                {
                    // A stopped task suppresses frames, but parsing and the completion check below
                    // still run.
                    if (TaskStopped == false)
                    {
                        if (this.Protocol == TransportLayerProtocol.Tcp)
                        {
                            switch (this.Direction)
                            {
                                case NetworkBandwidthDirection.Upload:
                                    // Upload reports the byte count sent and Download the byte
                                    // count received, as byte-unit sizes. Any other direction
                                    // writes no frame for the line.
                                    this.WriteCallback(new TcpUploadFrame(new FileSize((double)this.TcpParser.BytesSent, Unit.Byte)));
                                    break;

                                case NetworkBandwidthDirection.Download:
                                    this.WriteCallback(new TcpDownloadFrame(new FileSize((double)this.TcpParser.BytesReceived, Unit.Byte)));
                                    break;
                            }
                        }
                        else if (this.Protocol == TransportLayerProtocol.Udp)
                        {
                            switch (this.Direction)
                            {
                                case NetworkBandwidthDirection.Upload:
                                    this.WriteCallback(new UdpUploadFrame(new FileSize((double)this.UdpParser.BytesSent, Unit.Byte)));
                                    break;

                                case NetworkBandwidthDirection.Download:
                                    // UDP download frames also carry the current jitter and packet
                                    // loss parsed from the same line.
                                    this.WriteCallback(new UdpDownloadFrame(
                                        new FileSize((double)this.UdpParser.BytesReceived, Unit.Byte),
                                        this.UdpParser.CurrentJitter,
                                        this.UdpParser.CurrentPacketLoss));
                                    break;
                            }
                        }
                    }
                }

                // The last-packet check runs even when frames were suppressed or WriteCallback is
                // null, so IperfDone is still set.
                if (this.Protocol == TransportLayerProtocol.Udp)
                {
                    if (this.UdpParser.IsLastPacket)
                    {
                        Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: Iperf done. Processing done");
                        processDone.Set();
                    }
                }
                else if (this.Protocol == TransportLayerProtocol.Tcp)
                {
                    if (this.TcpParser.IsLastPacket)
                    {
                        Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: Iperf done. Processing done");
                        processDone.Set();
                    }
                }
            }
        }

        /// <summary>
        /// Event Handler for processing error data from iperf standard stream.
        /// </summary>
        private void OnErrorDataReceived(SessionContext<NetworkBandwidthSettings> sessionContext,
            object sender, DataReceivedEventArgs e)
        {
            // Lines are handled only while ExecutionResult is true, and only lines that are not
            // empty.
            if (!string.IsNullOrEmpty(e.Data) && this.ExecutionResult)
            {
                Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: OnErrorDataReceived = {0}", e.Data);

                if (this.WriteCallback != null)
                {
                    // A busy port only flags a retry while RetryCounter is below the session's
                    // RetryCount. Example: with RetryCount 3, a counter of 2 just sets RetryIperf,
                    // while a counter of 3 also reports the error.
                    if (e.Data.Contains("iperf3: error - there is already a test using port"))
                    {
                        Tracer.Write(TraceCategory.TestExecution, TraceEventType.Error, "PROCESS: Retry Connection Count {0}", RetryCounter);
                        RetryIperf = true;
                        if (RetryCounter >= sessionContext.Settings.RetryCount)
                        {
                            ReportError(e.Data);
                        }
                    }
                    else if (!e.Data.Contains("warning"))
                    {
                        // Lines that contain "warning" are ignored entirely. Any other line clears
                        // the retry flag and is reported as an error.
                        RetryIperf = false;
                        // A known line is replaced by its translated message; an unknown line is
                        // reported exactly as iperf3 printed it.
                        if (iperfErrorCode.ContainsKey(e.Data))
                        {
                            ReportError(iperfErrorCode[e.Data]);
                        }
                        else
                        {
                            ReportError(e.Data);
                        }
                    }
                }
            }
        }

        #endregion Event Handlers

        #region Private Fields

        private int maximumSegmentSize;
        private int packetSize;
        private TransportLayerProtocol protocol;
        private NORRIRA.Services.NetworkBandwidthDirection direction;
        private Action<DataObjectFrame> writeCallback;
        private IPAddress currentIpAddr;
        private bool executionResult;
        /// <summary>
        /// Backing value for RetryCounter; it starts at zero.
        /// </summary>
        private int count;

        #endregion Private Fields
    }
}
