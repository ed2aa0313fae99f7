/*
 * Connects the application to a packet-capture Windows service over named pipes. Start makes sure
 * the service is running and queues StartClient on a pool thread. StartClient opens a command
 * pipe, sends START with the adapter and packet size, and gets a data pipe name back. A reader
 * task then handles each data-pipe message: it logs trace messages, turns error messages into
 * OnError calls and passes every other message to OnPacketReceived, while a keep-alive task writes
 * to the command pipe every 30 seconds. Stop wakes the client thread through an event, which
 * cancels both tasks, sends STOP and signals back when the service answers STOPPED.
 * CreatePreBuffer and UpdateFrameHeader decode the 18-byte header of a captured message and match
 * its ports against the registered port map.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO.Pipes;
    using System.Threading;
    using System.Globalization;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Text;
    using System.Threading.Tasks;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Services;
    using System.ServiceProcess;
    using ServiceType = NORRIRA.Decoder.Messages.Data.ServiceType;

    /// <summary>
    /// Interacts with the netmon service to get IP packets.
    /// </summary>
    public class NetmonPacketProvider : IDisposableImpl, IPacketProvider
    {
        /// <summary>
        /// Protocol codes sit in the low four bits of a data-pipe message's first byte. A code 2
        /// message carries ASCII trace text from byte 1 on, and a code 3 message carries a 32-bit
        /// error code in bytes 1 to 4.
        /// </summary>
        private const byte NetmonProtocolTrace = 0x02;
        private const byte NetmonProtocolError = 0x03;
        /// <summary>
        /// Size of the single receive buffer, 32768 bytes; one Read takes at most this much of a
        /// pipe message.
        /// </summary>
        private const int Buffersize = 0x8000;
        /// <summary>
        /// ServiceController finds the Windows service by this name in StartSnifferService and
        /// StopSnifferService.
        /// </summary>
        private const string ServiceName = "NORRIRA Network Monitor Service";
        /// <summary>
        /// The command pipe has this fixed name on the local machine, while the data pipe name
        /// comes from the service's reply to START.
        /// </summary>
        private const string CommandPipeName = "MicrosoftNetMonitorService_";
        /// <summary>
        /// Filled with the data pipe name, which StartKeepAlive passes as the host instance id.
        /// </summary>
        private const string KeepAliveCommandFormat = "KEEPALIVE {0}";

        private readonly DataServiceMediator mediator;
        /// <summary>
        /// Every read on the data pipe reuses this array, so its contents hold only until the next
        /// Read; the packet handler receives this array itself.
        /// </summary>
        private readonly byte[] receiveBuffer = new byte[Buffersize];
        /// <summary>
        /// Set by Stop to release the client thread blocked in StartClient; being auto-reset, each
        /// Set wakes one waiter and then clears.
        /// </summary>
        private readonly EventWaitHandle terminateHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
        /// <summary>
        /// Set by ReadData once the data pipe is connected; Start waits on it for up to
        /// NetmonStartTimeout.
        /// </summary>
        private readonly EventWaitHandle netmonServiceStartHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
        /// <summary>
        /// Set by StartClient only when the service answers STOPPED to the STOP command; Stop waits
        /// on it.
        /// </summary>
        private readonly EventWaitHandle netmonServiceStopHandle = new EventWaitHandle(false, EventResetMode.AutoReset);

        /// <summary>
        /// Static, so all instances in the process share it and only one of them changes the
        /// service state at a time.
        /// </summary>
        private static readonly object StaticServiceStateChangeLock = new object();

        /// <summary>
        /// Bounds the waits in Start and Stop for the client thread, separate from the
        /// ServiceController waits below.
        /// </summary>
        private static readonly TimeSpan NetmonStartTimeout = TimeSpan.FromSeconds(30);
        /// <summary>
        /// ServiceStartTimeout and ServiceStopTimeout go to ServiceController.WaitForStatus, which
        /// throws System.ServiceProcess.TimeoutException when the state isn't reached in time.
        /// </summary>
        private static readonly TimeSpan ServiceStartTimeout = TimeSpan.FromSeconds(5);
        private static readonly TimeSpan ServiceStopTimeout = TimeSpan.FromSeconds(5);

        /// <summary>
        /// Created by StartKeepAlive; StopKeepAliveAndDiposeTokenSource cancels it, disposes it and
        /// clears it.
        /// </summary>
        private CancellationTokenSource keepAliveTokenSource;
        private static readonly TimeSpan KeepAliveInterval = TimeSpan.FromSeconds(30);
        private Task keepAliveTask;
        /// <summary>
        /// True from the moment the service returns a data pipe name until Stop or the end of
        /// StartClient; while true, ReportError also sends STOP for the data pipe.
        /// </summary>
        private bool isStarted;
        /// <summary>
        /// Wraps the command pipe and is null until StartClient connects; the client thread, the
        /// keep-alive task, ReportError, the packet size setter and the address callback all write
        /// through it.
        /// </summary>
        private PipeStreamStringUtility streamString;
        private string dataPipeName;
        private IPSniffingPacketSize packetSize;
        /// <summary>
        /// Keyed by the hash code of a PortEntry, the same way FindPortEntry builds its lookup
        /// keys; an empty map skips port matching entirely.
        /// </summary>
        private IDictionary<int, PortEntry> registeredPorts = new Dictionary<int, PortEntry>();

        private Action<byte[], int> onPacketReceived;
        private Action<ErrorCause> onError;
        private IAdapter adapter;

        /// <summary>
        /// Initializes a new instance of the <see cref="NetmonPacketProvider"/> class.
        /// </summary>
        /// <param name="mediator">The data service mediator.</param>
        public NetmonPacketProvider(DataServiceMediator mediator)
        {
            // Only stored here; Trace reads its DataChannelLabel and StartClient its
            // LocalIPAddresses.
            this.mediator = mediator;
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        /// <param name="packetSize"></param>
        /// <returns>True if the connection was established.</returns>
        public bool Start(IAdapter adapter, IPSniffingPacketSize packetSize)
        {
            var connected = true;
            // Runs synchronously and traces its own failures without throwing, so a service that
            // failed to start shows up to the caller only as the timeout below.
            this.StartSnifferService();
            this.packetSize = packetSize;
            this.Adapter = adapter;

            // The hook sends each address change to the service as an IPADDRESS command; if it
            // fires before the command pipe exists, the write fails and is passed to ReportError.
            this.Adapter.OnLocalIpAddressesChanged = this.UpdateLocalIpAddressesChanged;

            // StartClient keeps this pool thread until Stop, because it blocks on terminateHandle.
            ThreadPool.QueueUserWorkItem(this.StartClient);

            // Released by ReadData once the data pipe connects. If the command pipe never connects
            // or the service returns no pipe name, the full 30 seconds pass and false is returned.
            if (!this.netmonServiceStartHandle.WaitOne(NetmonStartTimeout))
            {
                this.Trace(TraceEventType.Error, default(int), "Netmon service did not start properly in {0} seconds", new object[] { NetmonStartTimeout.TotalSeconds });
                this.ReportError(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), "Network Sniffer not started."));
                connected = false;
            }

            return connected;
        }

        /// <summary>
        /// Stops the adapter instance.
        /// </summary>
        /// <returns>Whether it was stopped or not.</returns>
        public bool Stop()
        {
            var stopped = true;

            // Wakes StartClient, which cancels reading, stops the keep-alive, waits up to 5
            // seconds for the reader, sends STOP and reads the reply.
            this.terminateHandle.Set();

            // Only a STOPPED reply sets this handle; any other reply, or a client thread that has
            // already ended, makes Stop wait the full 30 seconds and report an error.
            if (!this.netmonServiceStopHandle.WaitOne(NetmonStartTimeout))
            {
                this.Trace(TraceEventType.Error, default(int), "Netmon service did not stop properly in {0} seconds", new object[] { NetmonStartTimeout.TotalSeconds });
                this.ReportError(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), "Network Sniffer not stopped."));
                stopped = false;
            }

            // Cleared even when the wait timed out, so later ReportError calls no longer send
            // STOP.
            this.isStarted = false;

            return stopped;
        }

        /// <summary>
        /// Updates the PortMap
        /// </summary>
        /// <param name="registeredPorts">PortMap</param>
        public void UpdatePortFilter(IDictionary<int, PortEntry> registeredPorts)
        {
            // Stores the caller's dictionary reference itself, so changes the caller makes later
            // are seen by the next header lookup.
            this.registeredPorts = registeredPorts;
        }

        /// <summary>
        /// Create a new IP Sniffer network header.
        /// </summary>
        /// <param name="buffer">Pre-load buffer</param>
        /// <param name="filterMode">Application filter mode</param>
        /// <returns>A network header for an IP packet.</returns>
        public IPSnifferFrameHeader CreatePreBuffer(ref byte[] buffer, IPSniffingFilter filterMode)
        {
            // Layout read below: byte 0 holds the direction in its high nibble and the transport
            // in its low nibble. Bytes 1–2 and 3–4 are the source and destination ports, 5–8 and
            // 9–12 the high and low timestamp halves, 13–14 the captured size, 15–16 the real size
            // and byte 17 the media type, which matches HeaderSize 18.
            var frameHeader = new IPSnifferFrameHeader();
            // BitConverter reads in the machine's byte order, which is little-endian on x86 and
            // x64, so the ports are taken in that order.
            var sourcePort = BitConverter.ToUInt16(buffer, 1);
            var destinationPort = BitConverter.ToUInt16(buffer, 3);

            var direction = default(SnifferDirection);
            var serviceSessionIdentity = 0u;
            var serviceType = ServiceType.None;

            // Example: a first byte of 0x21 gives mode 2, Incoming, and type 1, UDP. A mode other
            // than 1 or 2 leaves the enum's default value, which FindPortEntry handles like
            // Incoming.
            var modeByte = (byte)(buffer[0] >> 4);
            if (modeByte == 1)
            {
                direction = SnifferDirection.Outgoing;
            }
            else if (modeByte == 2)
            {
                direction = SnifferDirection.Incoming;
            }

            var typeByte = (byte)(buffer[0] & 0xF);
            // Any type nibble other than 1 is treated as TCP.
            if (typeByte == 1)
            {
                var transportType = TransportType.Udp;
                PortEntry portEntry;
                // A miss, or an empty map, leaves ServiceType.None, session identity 0 and no
                // PortEntry on the new header.
                if (this.registeredPorts.Count > 0 && FindPortEntry(sourcePort, destinationPort, direction, transportType, out portEntry))
                {
                    serviceSessionIdentity = (uint)portEntry.ServiceSessionIdentity;
                    serviceType = portEntry.Identity;
                    frameHeader.PortEntry = portEntry;
                }
            }
            else
            {
                var transportType = TransportType.Tcp;
                PortEntry portEntry;
                if (this.registeredPorts.Count > 0 && FindPortEntry(sourcePort, destinationPort, direction, transportType, out portEntry))
                {
                    serviceSessionIdentity = (uint)portEntry.ServiceSessionIdentity;
                    serviceType = portEntry.Identity;
                    frameHeader.PortEntry = portEntry;
                }
            }

            frameHeader.Direction = direction;
            frameHeader.TimeStampHighOrder = BitConverter.ToUInt32(buffer, 5);
            frameHeader.TimeStampLowOrder = BitConverter.ToUInt32(buffer, 9);
            frameHeader.CapturedPackageSize = BitConverter.ToUInt16(buffer, 13);
            frameHeader.RealPackageSize = BitConverter.ToUInt16(buffer, 15);
            frameHeader.MediaType = buffer[17];
            frameHeader.ServiceType = serviceType;
            frameHeader.ServiceSessionIdentity = serviceSessionIdentity;
            frameHeader.FilterMode = filterMode;

            if (frameHeader.PortEntry != null)
            {
                // Rebuilds the 64-bit FILETIME from its halves; for example high 1 and low 2 give
                // 0x0000000100000002, and the mask keeps only the lower 32 bits of the low half.
                var realPacketTimeStamp = ((long)frameHeader.TimeStampHighOrder << 32) | (frameHeader.TimeStampLowOrder & 0xFFFFFFFFL);
                // DateTime.FromFileTime reads 100-nanosecond ticks since 1601 UTC and returns
                // local time.
                var befaftTime = DateTime.FromFileTime(realPacketTimeStamp);
                // A packet older than its port's registration pulls RegisterTime back to the
                // packet time. For example, a registration at 10:00:00.500 and a packet at
                // 10:00:00.200 trace 300 and set RegisterTime to 10:00:00.200. The entry is the
                // object held in the map, so the change lasts for later packets.
                if (frameHeader.PortEntry.RegisterTime > befaftTime)
                {
                    this.Trace((int)serviceSessionIdentity, "port spent time from registered - reset to:{0}", frameHeader.PortEntry.RegisterTime.Subtract(befaftTime).TotalMilliseconds);
                    frameHeader.PortEntry.RegisterTime = befaftTime;
                }
            }

            return frameHeader;
        }

        /// <summary>
        /// Appends IP Sniffer information to a pre-allocated network header.
        /// </summary>
        /// <param name="buffer">Pre-load buffer</param>
        /// <param name="filterMode">Application filter mode</param>
        /// <param name="frameHeader">Continue updating frame header with this buffer.</param>
        public void UpdateFrameHeader(byte[] buffer, IPSniffingFilter filterMode, ref IPSnifferFrameHeader frameHeader)
        {
            // Lets a caller pass null and get a new header back through the ref parameter.
            if (frameHeader == null)
            {
                frameHeader = new IPSnifferFrameHeader();
            }

            var sourcePort = BitConverter.ToUInt16(buffer, 1);
            var destinationPort = BitConverter.ToUInt16(buffer, 3);

            var direction = default(SnifferDirection);
            var serviceSessionIdentity = 0u;
            var serviceType = ServiceType.None;

            var modeByte = (byte)(buffer[0] >> 4);
            if (modeByte == 1)
            {
                direction = SnifferDirection.Outgoing;
            }
            else if (modeByte == 2)
            {
                direction = SnifferDirection.Incoming;
            }

            var typeByte = (byte)(buffer[0] & 0xF);
            if (typeByte == 1)
            {
                var transportType = TransportType.Udp;
                PortEntry portEntry;
                // Unlike CreatePreBuffer, a miss clears the PortEntry left from the header's
                // previous use. With an empty map the old PortEntry stays, while the service type
                // and session identity are still reset to None and 0.
                if (this.registeredPorts.Count > 0)
                {
                    if (FindPortEntry(sourcePort, destinationPort, direction, transportType, out portEntry))
                    {
                        serviceSessionIdentity = (uint)portEntry.ServiceSessionIdentity;
                        serviceType = portEntry.Identity;
                        frameHeader.PortEntry = portEntry;
                    }
                    else
                    {
                        frameHeader.PortEntry = null;
                    }
                }
            }
            else
            {
                var transportType = TransportType.Tcp;
                PortEntry portEntry;
                if (this.registeredPorts.Count > 0)
                {
                    if (FindPortEntry(sourcePort, destinationPort, direction, transportType, out portEntry))
                    {
                        serviceSessionIdentity = (uint)portEntry.ServiceSessionIdentity;
                        serviceType = portEntry.Identity;
                        frameHeader.PortEntry = portEntry;
                    }
                    else
                    {
                        frameHeader.PortEntry = null;
                    }
                }
            }

            frameHeader.Direction = direction;
            frameHeader.TimeStampHighOrder = BitConverter.ToUInt32(buffer, 5);
            frameHeader.TimeStampLowOrder = BitConverter.ToUInt32(buffer, 9);
            frameHeader.CapturedPackageSize = BitConverter.ToUInt16(buffer, 13);
            frameHeader.RealPackageSize = BitConverter.ToUInt16(buffer, 15);
            frameHeader.ServiceType = serviceType;
            frameHeader.ServiceSessionIdentity = serviceSessionIdentity;
            frameHeader.FilterMode = filterMode;
            frameHeader.MediaType = buffer[17];
            // With an empty map this can still be the PortEntry left from an earlier packet, whose
            // RegisterTime is then compared with this packet's time.
            if (frameHeader.PortEntry != null)
            {
                var realPacketTimeStamp = ((long)frameHeader.TimeStampHighOrder << 32) | (frameHeader.TimeStampLowOrder & 0xFFFFFFFFL);
                var befaftTime = DateTime.FromFileTime(realPacketTimeStamp);
                if (frameHeader.PortEntry.RegisterTime > befaftTime)
                {
                    this.Trace((int)serviceSessionIdentity, "port spent time from registered - reset to:{0}", frameHeader.PortEntry.RegisterTime.Subtract(befaftTime).TotalMilliseconds);
                    frameHeader.PortEntry.RegisterTime = befaftTime;
                }
            }
        }

        /// <summary>
        /// Gets or sets an action that gets executed when a valid packet has been
        /// received from the native adapter.
        /// </summary>
        /// <value>The action that gets executed on a packet event.</value>
        public Action<byte[], int> OnPacketReceived
        {
            get { return this.onPacketReceived; }
            set { this.onPacketReceived = value; }
        }

        /// <summary>
        /// Gets or sets an action that gets executed when the native adapter had an error.
        /// </summary>
        /// <value>The action that gets executed on an error.</value>
        public Action<ErrorCause> OnError
        {
            get { return this.onError; }
            set { this.onError = value; }
        }

        /// <summary>
        /// Gets or sets the available packet size.
        /// </summary>
        /// <value>The packet size.</value>
        public IPSniffingPacketSize PacketSize
        {
            get
            {
                return this.packetSize;
            }

            set
            {
                // Stored before RECONFIGURE is sent, so the new value is kept even when sending
                // fails. Before StartClient has created the command pipe wrapper, the write throws
                // and the failure goes to ReportError.
                this.packetSize = value;
                try
                {
                    OnReconfigureService(this.streamString, this.dataPipeName, value);
                }
                catch (Exception ex)
                {
                    this.ReportError(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), "Network Sniffer packet size not changed." + ex.ToString()));
                }
            }
        }

        /// <summary>
        /// Gets the size of the associated header.
        /// </summary>
        /// <value>The size of the header, in bytes.</value>
        public int HeaderSize
        {
            // Covers bytes 0 to 17 as decoded by CreatePreBuffer and UpdateFrameHeader.
            get { return 18; }
        }

        /// <summary>
        /// Gets or sets the associated adapter.
        /// </summary>
        /// <value>The associated adapter.</value>
        public IAdapter Adapter
        {
            get { return this.adapter; }
            private set { this.adapter = value; }
        }

        private void Trace(string format, params object[] arguments)
        {
            // Session identity 0 means the trace carries no session id.
            this.Trace(0, format, arguments);
        }

        private void Trace(int serviceSessionIdentity, string format, params object[] arguments)
        {
            // Messages without an explicit severity are written as Verbose.
            this.Trace(TraceEventType.Verbose, serviceSessionIdentity, format, arguments);
        }

        private void Trace(TraceEventType severity, int serviceSessionIdentity, string format, params object[] arguments)
        {
            // Labelled with the mediator's data channel when there is one; session identity 0
            // selects the overload that writes no id.
            var dataChannelLabel = this.mediator.DataChannelLabel;
            if (dataChannelLabel != null)
            {
                if (serviceSessionIdentity != 0)
                {
                    Tracer.Write(TraceCategory.Sniffer | TraceCategory.Application, severity, new TraceLabel(dataChannelLabel.Content), serviceSessionIdentity, format, arguments);
                }
                else
                {
                    Tracer.Write(TraceCategory.Sniffer | TraceCategory.Application, severity, new TraceLabel(dataChannelLabel.Content), format, arguments);
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Sniffer | TraceCategory.Application, severity, format, arguments);
            }
        }

        private void StartSnifferService()
        {
            using (var serviceController = new ServiceController(ServiceName))
            {
                try
                {
                    // Fast path without the lock; the check is repeated under the lock because
                    // another instance may be starting the service at the same moment.
                    if (serviceController.Status == ServiceControllerStatus.Running)
                    {
                        this.Trace("Netmon Service is already running.");
                        return;
                    }

                    var lockTaken = false;
                    try
                    {
                        // The lockTaken flag lets the finally block exit only a lock that was
                        // actually taken.
                        Monitor.Enter(StaticServiceStateChangeLock, ref lockTaken);

                        // Refresh status in case state has changed before lock has been acquired.
                        serviceController.Refresh();

                        if (serviceController.Status != ServiceControllerStatus.Running)
                        {
                            this.Trace("Starting NORRIRA Netmon Service.");
                            // Any failure of Start or WaitForStatus ends up in the catches below
                            // and is only traced; the caller still goes on to wait for the data
                            // pipe.
                            serviceController.Start();
                            serviceController.WaitForStatus(ServiceControllerStatus.Running, ServiceStartTimeout);
                            this.Trace("NORRIRA Netmon Service started.");
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(StaticServiceStateChangeLock);
                        }
                    }
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                    // Only traced; the caller learns of the failure through the 30-second wait in
                    // Start.
                    this.Trace(TraceEventType.Error, default(int), "NORRIRA Netmon Service did not respond for {0} seconds.", ServiceStartTimeout.TotalSeconds);
                }
                catch (Exception ex)
                {
                    this.Trace(TraceEventType.Error, default(int), "NORRIRA Netmon Service failed to start with error: {0}", ex.ToString());
                }
            }
        }

        private void StopSnifferService()
        {
            using (var serviceController = new ServiceController(ServiceName))
            {
                try
                {
                    // Mirrors StartSnifferService for the Stopped state: an unlocked check first,
                    // then a recheck under the shared lock.
                    if (serviceController.Status == ServiceControllerStatus.Stopped)
                    {
                        this.Trace("NORRIRA Netmon Service is already stopped.");
                        return;
                    }

                    var lockTaken = false;
                    try
                    {
                        Monitor.Enter(StaticServiceStateChangeLock, ref lockTaken);

                        // Refresh status in case state has changed before lock has been acquired.
                        serviceController.Refresh();

                        if (serviceController.Status != ServiceControllerStatus.Stopped)
                        {
                            this.Trace("Stopping NORRIRA Netmon Service.");
                            serviceController.Stop();
                            // Timeouts and other failures here are only traced.
                            serviceController.WaitForStatus(ServiceControllerStatus.Stopped, ServiceStopTimeout);
                            this.Trace("NORRIRA Netmon Service stopped.");
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(StaticServiceStateChangeLock);
                        }
                    }
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                    this.Trace(TraceEventType.Error, default(int), "NORRIRA Netmon Service did not stop for {0} seconds.", ServiceStopTimeout.TotalSeconds);
                }
                catch (Exception ex)
                {
                    this.Trace(TraceEventType.Error, default(int), "NORRIRA Netmon Service failed to stop with error: {0}", ex.ToString());
                }
            }
        }

        private void StartClient(object threadContext)
        {
            try
            {
                this.Trace("Connecting command pipe for network adapter {0}.", this.Adapter.Name);
                // Connects to the command pipe on the local machine, allowing the server to
                // impersonate this client.
                using (var commandPipe = new NamedPipeClientStream(".", CommandPipeName, PipeDirection.InOut, PipeOptions.None, System.Security.Principal.TokenImpersonationLevel.Impersonation))
                {
                    this.Trace("Connecting to pipe...");
                    // Connect without a timeout blocks until the service offers the pipe; the
                    // caller's only bound is the 30-second wait in Start.
                    commandPipe.Connect();

                    // The connect function will indicate that we are connected once it sees a client on the other side.
                    // Mono makes named pipes of Unix sockets: byte mode only there (as 328's service does).
                    if (Environment.OSVersion.Platform != PlatformID.Unix)
                        commandPipe.ReadMode = PipeTransmissionMode.Message;
                    var isConnected = commandPipe.IsConnected;

                    if (isConnected)
                    {
                        this.Trace("Connected to command pipe");

                        // Has to exist before any command is written, since ReportError, the
                        // keep-alive task, the packet size setter and the address callback all use
                        // it.
                        this.streamString = new PipeStreamStringUtility(commandPipe);

                        // Strips the device prefix; for example "\Device\{guid}" becomes "{guid}".
                        var selectedName = this.Adapter.Name.Replace(@"\Device\", string.Empty);

                        // If somehow the logic for identification has not worked and selected name does not contain a GUID
                        // check the network interfaces list anyway to see if there's a match with the name.
                        if (!this.Adapter.Name.Contains("{") && string.IsNullOrEmpty(selectedName))
                        {
                            selectedName = GetNetworkInterfaceId(selectedName);
                        }

                        // Produces, for example, "START {guid} X" for packet size X; the invariant
                        // culture keeps the text the same under any user locale.
                        var test = string.Format(CultureInfo.InvariantCulture, "START {0} {1}", selectedName, this.packetSize);
                        var bytes = this.streamString.WriteString(test);
                        this.Trace("Sent command {0} with packetsize = {1}, bytes sent = {2}", selectedName, this.packetSize, bytes);
                        // A zero byte count is taken to mean the pipe did not accept the command.
                        if (bytes == 0)
                        {
                            this.ReportError(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), "Network Sniffer not operational. Pipe not accepting connection."));
                        }

                        // The reply is the data pipe name, which also identifies this capture in
                        // the STOP, RECONFIGURE, IPADDRESS and KEEPALIVE commands.
                        this.dataPipeName = this.streamString.ReadString();

                        if (!string.IsNullOrEmpty(this.dataPipeName))
                        {
                            this.isStarted = true;
                            // Hands the mediator's current local addresses to the adapter once the
                            // capture is running.
                            this.Adapter.LocalIpAddresses = this.mediator.LocalIPAddresses;

                            var tokenSource = new CancellationTokenSource();
                            Task readDataTask;
                            try
                            {
                                // The reader checks the token only between messages, because a
                                // blocking Read isn't interrupted by it; the 5-second wait below
                                // bounds this.
                                readDataTask = Task.Factory.StartNew(() => this.ReadData(this.dataPipeName, tokenSource.Token));

                                // The keep-alive shares the command pipe wrapper with the STOP
                                // command sent below.
                                this.keepAliveTask = this.StartKeepAlive(this.streamString, this.dataPipeName);

                                this.Trace("Starting reading data...");

                                // Blocks this thread until Stop sets terminateHandle.
                                this.terminateHandle.WaitOne();

                                this.Trace("Exiting IP Sniffer");

                                // Cancel read data task and stop keep alive task.
                                tokenSource.Cancel();
                                // Cancels the keep-alive before STOP is written so both don't
                                // write to the command pipe at the same time during shutdown.
                                this.StopKeepAliveAndDiposeTokenSource();

                                this.Trace("Waiting for data pipe to be closed");

                                // Waits at most 5 seconds; a false result is only traced and
                                // shutdown goes on.
                                var dataPipeClosed = readDataTask.Wait(5000);

                                this.Trace("Data pipe closed, exited!, Disconnected = {0}", dataPipeClosed);

                                // Swaps the address hook for a no-op so address changes stop
                                // writing to a pipe that is shutting down.
                                this.Adapter.OnLocalIpAddressesChanged = delegate
                                {
                                    // Ignore.
                                };
                                
                                this.streamString.WriteString(string.Format(CultureInfo.InvariantCulture, "STOP {0}", this.dataPipeName));
                                var closedDataStreamResponse = this.streamString.ReadString();
                                // Only STOPPED, in any letter case, releases Stop; any other reply
                                // leaves Stop to time out.
                                if (closedDataStreamResponse.Equals("STOPPED", StringComparison.OrdinalIgnoreCase))
                                {
                                    this.netmonServiceStopHandle.Set();
                                }
                            }
                            finally
                            {
                                if (tokenSource != null)
                                {
                                    tokenSource.Dispose();
                                }
                            }
                        }
                        else
                        {
                            // Reached when the service's reply to START is null or empty.
                            this.ReportError(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), "IP Sniffer disconnected before any data came."));
                        }
                    }
                }
            }
            catch (ObjectDisposedException ex)
            {
                // Pipe errors end the client with a trace only, without raising OnError; a later
                // Stop then waits its full timeout, since nothing sets the stop handle.
                this.Trace("Error: {0}", ex.ToString());
            }
            catch (InvalidOperationException ex)
            {
                this.Trace("Error: {0}", ex.ToString());
            }
            catch (System.IO.IOException ex)
            {
                this.Trace("Error: {0}", ex.ToString());
            }

            // Reached after a normal shutdown and after each caught exception alike.
            this.isStarted = false;
        }

        private void ReadData(string pipeName, CancellationToken token)
        {
            try
            {
                this.Trace("Opening named pipe to read {0}", pipeName);
                // The data pipe is opened on the local machine with the name the service returned.
                using (var dataPipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.None, System.Security.Principal.TokenImpersonationLevel.Impersonation))
                {
                    // 10s Timeout
                    dataPipe.Connect(10000);

                    // The connect function will indicate that we are connected once it sees a client on the other side.
                    if (Environment.OSVersion.Platform != PlatformID.Unix)
                        dataPipe.ReadMode = PipeTransmissionMode.Message;
                    // If Connect fails within its 10 seconds it throws and the outer catch traces
                    // it, so the start handle is never set and Start fails after 30 seconds.
                    if (dataPipe.IsConnected)
                    {
                        this.netmonServiceStartHandle.Set();
                    }

                    // Ends when the service closes the pipe, or when cancellation is seen after a
                    // message has been handled.
                    while (dataPipe.IsConnected && !token.IsCancellationRequested)
                    {
                        try
                        {
                            this.ReadFromPipe(dataPipe);
                        }
                        catch (Exception ex)
                        {
                            // Read errors are traced and the loop tries again for as long as the
                            // pipe stays connected.
                            this.Trace("Disconnected from pipe: {0}", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Trace("Can't connect to pipe: {0}", ex);
            }
        }

        private void ReadFromPipe(NamedPipeClientStream dataPipe)
        {
            // In message mode each call handles one pipe message; the loop repeats only while that
            // message isn't complete.
            while (true)
            {
                // A return of 0 means nothing was read, so nothing is dispatched.
                var numBytesRead = dataPipe.Read(this.receiveBuffer, 0, Buffersize);
                if (numBytesRead > 0)
                {
                    // Example: a first byte of 0x12 has code 2 and is logged as text, 0x13 is an
                    // error, and 0x21 has code 1 and goes to OnPacketReceived. Messages whose low
                    // nibble is 2 or 3 are therefore never passed on as packets.
                    var protocolCode = GetNetmonProtocolCode(this.receiveBuffer);
                    switch (protocolCode)
                    {
                        case NetmonProtocolTrace:
                            // Decodes bytes 1 to numBytesRead−1 as ASCII, leaving out the code
                            // byte.
                            var byteArrayAsString = Encoding.ASCII.GetString(this.receiveBuffer, 1, numBytesRead - 1);
                            this.Trace(byteArrayAsString);
                            break;
                        case NetmonProtocolError:
                            // Reads the 32-bit error code from bytes 1 to 4 in machine byte order.
                            var errorCodeSource = BitConverter.ToUInt32(this.receiveBuffer, 1);
                            var errorCodeText = GetErrorCodeAsText(errorCodeSource);

                            this.ReportError(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), errorCodeText));
                            break;
                        default:
                            // The handler gets the shared buffer and the byte count. It has to
                            // finish with or copy the bytes before returning, because the next
                            // Read overwrites them.
                            this.Send(this.receiveBuffer, numBytesRead);
                            break;
                    }
                }

                if (dataPipe.IsMessageComplete)
                {
                    return;
                }

                // When a message is larger than the buffer, the next pass reads the rest, and that
                // chunk is dispatched like a new message with its first byte taken as the protocol
                // code.
                this.Trace("ERROR: Message not completed");
            }
        }

        /// <summary>
        /// Tries the local port first (the source for Outgoing, the destination otherwise), then
        /// the remote port with a key made by the five-argument constructor. For example, outgoing
        /// UDP from 50000 to 53 tries key(50000, Udp) and then key(53, Udp, false).
        /// </summary>
        private bool FindPortEntry(ushort sourcePort, ushort destinationPort, SnifferDirection direction, TransportType transportType, out PortEntry portEntry)
        {
            var found = false;
            PortEntry portEntryKey;
            int portEntryHashCode;

            if (direction == SnifferDirection.Outgoing)
            {
                portEntryKey = new PortEntry(sourcePort, transportType, ServiceType.None, 0);
                portEntryHashCode = portEntryKey.GetHashCode();
            }
            else
            {
                portEntryKey = new PortEntry(destinationPort, transportType, ServiceType.None, 0);
                portEntryHashCode = portEntryKey.GetHashCode();
            }

            // Only the key's hash code is compared, since the map is keyed by it.
            if (this.registeredPorts.ContainsKey(portEntryHashCode))
            {
                portEntry = this.registeredPorts[portEntryHashCode];
                found = true;
            }
            else
            {
                if (direction == SnifferDirection.Outgoing)
                {
                    portEntryKey = new PortEntry(destinationPort, transportType, ServiceType.None, 0, false);
                    portEntryHashCode = portEntryKey.GetHashCode();
                }
                else
                {
                    portEntryKey = new PortEntry(sourcePort, transportType, ServiceType.None, 0, false);
                    portEntryHashCode = portEntryKey.GetHashCode();
                }

                if (this.registeredPorts.ContainsKey(portEntryHashCode))
                {
                    portEntry = this.registeredPorts[portEntryHashCode];
                    found = true;
                }
                else
                {
                    portEntry = null;
                    found = false;
                }
            }

            return found;
        }

        private static byte GetNetmonProtocolCode(byte[] buffer)
        {
            // The same low nibble that the header decoders read as the transport type.
            return (byte)(buffer[0] & 0xF);
        }

        private static string GetErrorCodeAsText(uint errorCode)
        {
            string errorText;
            // Only code 1 has a text; any other value is shown as its number.
            switch (errorCode)
            {
                case 1:
                    errorText = "Invalid adapter name.";
                    break;

                default:
                    errorText = string.Format("Unknown error code: {0}.", errorCode);
                    break;
            }

            return errorText;
        }

        private static string GetNetworkInterfaceId(string selectedName)
        {
            // Returns the Id of the first interface whose Name equals the given name, ignoring
            // case, or an empty string when none matches.
            var networkinInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            var networkInterfaceForSelectedName = networkinInterfaces.Where(adapter => adapter.Name.Equals(selectedName, StringComparison.OrdinalIgnoreCase));

            foreach (var networkInterface in networkInterfaceForSelectedName)
            {
                return networkInterface.Id;
            }

            return string.Empty;
        }

        private static void OnReconfigureService(PipeStreamStringUtility streamString, string dataPipeName, IPSniffingPacketSize limit)
        {
            // Sends, for example, "RECONFIGURE pipename X" and reads no reply.
            streamString.WriteString(string.Format(CultureInfo.InvariantCulture, "RECONFIGURE {0} {1}", dataPipeName, limit));
        }

        private void UpdateLocalIpAddressesChanged(LocalIPAddresses addresses)
        {
            var result = default(int);
            // A null collection is ignored.
            if (addresses != null)
            {
                try
                {
                    // Select is lazy, so each IPADDRESS command is written only when the loop
                    // reaches that address; an exception stops the remaining writes and is
                    // reported once. Null addresses are skipped.
                    foreach (var r in addresses.Addresses.Where(address => address != null).Select(address => this.streamString.WriteString(string.Format(CultureInfo.InvariantCulture, "IPADDRESS {0} {1}", this.dataPipeName, address))))
                    {
                        result = r;
                        this.Trace("Updated local IP = {0}", result);
                        // Each write that reports zero bytes sent raises its own error.
                        if (result == 0)
                        {
                            this.ReportError(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), "Network Sniffer not updated with local IP."));
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.ReportError(new ErrorCause(IPSnifferErrorCause.Create(IPSnifferErrorType.Unknown), "Network Sniffer not updated with local IP: " + ex.ToString()));
                }
            }
        }

        private void Send(byte[] packet, int size)
        { 
            // Packets are dropped when no handler is set.
            if (this.OnPacketReceived != null)
            {
                this.OnPacketReceived(packet, size);
            }
        }

        private void ReportError(ErrorCause errorCause)
        {
            // While a capture is running, an error also asks the service to stop the data pipe
            // before the handler is called; a failed write is only traced.
            if (this.isStarted)
            {
                try
                {
                    this.streamString.WriteString(string.Format(CultureInfo.InvariantCulture, "STOP {0}", this.dataPipeName));
                }
                catch (Exception ex)
                {
                    this.Trace("Pipe communcating error: {0}", ex.ToString());
                }
            }

            // Runs on whichever thread raised the error, such as the data reader for error
            // messages.
            if (this.OnError != null)
            {
                this.OnError(errorCause);
            }
        }

        private Task StartKeepAlive(PipeStreamStringUtility commandPipe, string netmonHostInstanceId)
        {
            // A new token source for each call; only StopKeepAliveAndDiposeTokenSource cancels it.
            this.keepAliveTokenSource = new CancellationTokenSource();

            // For example, data pipe name P gives "KEEPALIVE P".
            var keepAliveCommand = string.Format(CultureInfo.InvariantCulture, KeepAliveCommandFormat, netmonHostInstanceId);

            // The command is sent at once and then after every KeepAliveInterval of 30 seconds,
            // until the token is cancelled.
            return Task.Factory.StartNew(
                async () =>
                {
                    try
                    {
                        while (true)
                        {
                            commandPipe.WriteString(keepAliveCommand);

                            Tracer.Write(TraceCategory.Sniffer | TraceCategory.Application, TraceEventType.Verbose, "Sent keep alive command to host: {0}", netmonHostInstanceId);

                            // Cancelling the token ends the delay early with
                            // OperationCanceledException, which is traced as a normal exit.
                            await Task.Delay(NetmonPacketProvider.KeepAliveInterval, this.keepAliveTokenSource.Token).ConfigureAwait(false);

                            this.keepAliveTokenSource.Token.ThrowIfCancellationRequested();
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        Tracer.Write(TraceCategory.Sniffer | TraceCategory.Application, TraceEventType.Verbose, "KeepAlive task: Netmon host {0} observing cancel request and is now exiting.", netmonHostInstanceId);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, such as a broken command pipe, ends the loop with a
                        // trace only; no error is reported.
                        Tracer.Write(TraceCategory.Sniffer | TraceCategory.Application, TraceEventType.Verbose, "KeepAlive task: Error in netmon keep alive task: {0}", ex);
                    }
                },
                this.keepAliveTokenSource.Token,
                TaskCreationOptions.LongRunning,
                TaskScheduler.Default);
        }

        private void StopKeepAliveAndDiposeTokenSource()
        {
            // Does nothing when no keep-alive is running, which lets both StartClient and
            // OnDispose call it.
            if (this.keepAliveTokenSource != null)
            {
                this.keepAliveTokenSource.Cancel();
                // Waits up to 2 seconds and only traces when the task hasn't finished by then.
                if (this.keepAliveTask != null && !this.keepAliveTask.Wait(TimeSpan.FromSeconds(2)))
                {
                    Tracer.Write(TraceCategory.Sniffer | TraceCategory.Application, TraceEventType.Verbose, "Error in netmon keep alive task");
                }

                this.keepAliveTokenSource.Dispose();
                this.keepAliveTask = null;
                this.keepAliveTokenSource = null;
            }
        }

        /// <summary>
        /// When overridden in a derived class, allows the derived class to dispose Disposable resources
        /// directly and indirectly through manged references.
        /// </summary>
        /// <param name="disposing">Value indicating whether the object is disposing.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Only stops the keep-alive and drops the command pipe wrapper reference.
                Tracer.Write(TraceCategory.Sniffer | TraceCategory.Application, TraceEventType.Verbose, "Dispose NetmonPacketProvider.");
                this.StopKeepAliveAndDiposeTokenSource();
                this.streamString = null;
            }
        }
    }
}
