/*
 * Runs a UDP throughput test between two peers as CCR iterator tasks on a dispatcher queue: a TCP
 * control connection carries the parameters and the result summaries, and the UDP sockets carry
 * the test traffic. ExecuteClient and ExecuteServer chain the private steps through IterativeTask.
 * Each step reports only through the shared State property, which the caller's callback sees after
 * every step, which picks the next step, and which leads to Dispose when it is Failed. The send,
 * receive and full-duplex loops write counters into m_udpStatistics and time themselves with the
 * stopwatches, ParseTcpData fills the same object from TCP text, and SendSummary reports it back.
 * Between runs, BestThroughputFound and CalculateNewThroughputValues raise DataRate and rebuild
 * packet size and rate until a run brings no clear gain.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using Microsoft.Ccr.Core;
using System.Collections.Generic;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Equipment.Udp
{
    /// <summary>
    /// Class to handle the Udp tests.
    /// </summary>
    public class UdpHandler : IDisposableImpl
    {
        #region Private members

        /// <summary>
        /// Lower bound used by CalculateNewThroughputValues: its outer loop repeats until
        /// PacketSize is at least this value, and its decrease and trim steps do not shrink the
        /// size below it.
        /// </summary>
        private const Int32 MinPacketSize = 64; // Minimum for UMTS is 34, maximum is 65507
        /// <summary>
        /// Upper bound checked by ConfigureServer after parsing the client's start message; a
        /// parsed size above it, or below zero, makes configuration fail.
        /// </summary>
        private const Int32 MaxPacketSize = 65507; // Largest UDP payload over IPv4

        /// <summary>
        /// Owns the TCP control socket and both UDP sockets, and holds the local and remote ports
        /// and endpoints that every step reads. OnDispose closes its sockets and in some client
        /// cases drops the reference.
        /// </summary>
        private SocketHandler m_socketHandler;
        /// <summary>
        /// Counters shared by every step: the send and receive loops add to them, ParseTcpData
        /// overwrites them from the peer's text, and BestThroughputFound and SendSummary read them.
        /// </summary>
        private UdpStatistics m_udpStatistics;
        /// <summary>
        /// Started when SendUdp begins; the full-duplex loops start it at the first counted send,
        /// then stop it, store its time and reset it.
        /// </summary>
        private Stopwatch m_stopWatchSend;
        /// <summary>
        /// Started only when the first received bytes are counted, so receive rates leave out the
        /// time spent waiting for the first datagram.
        /// </summary>
        private Stopwatch m_stopWatchReceive;
        /// <summary>
        /// Started in both constructors and left running for the life of the handler.
        /// </summary>
        private Stopwatch m_currentTime;

        // Callback for passing progress to client (socket used)
        readonly Port<bool> m_cancelPort = new Port<bool>();
        /// <summary>
        /// Text from the control connection: ReceiveNatPacket waits on it for the NAT-done message
        /// and ReceiveSummary for the peer's statistics line.
        /// </summary>
        readonly Port<String> m_tcpDataPort = new Port<String>();
        /// <summary>
        /// ReceiveUdp removes one pending item from this port before it starts receiving.
        /// </summary>
        private readonly Port<bool> m_timeoutPort = new Port<bool>();

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor used when the server starts the connection.
        /// Don't use before fixing all local Udp ports.
        /// </summary>
        /// <param name="remoteAddress">Remote address.</param>
        /// <param name="tcpPort">TCP port server.</param>
        /// <param name="mode">Mode.</param>
        /// <param name="direction">Direction.</param>
        /// <param name="packetSize">Packet size.</param>
        /// <param name="packetsPerSecond">Packets send per second.</param>
        /// <param name="throughput">Throughput in bits/s.</param>
        /// <param name="duration">Test duration.</param>
        /// <param name="queue">Dispatcher queue.</param>
        /// <param name="dataProgressCallback">Callback for data progress (called every approx 1 %).</param>
        /// <param name="exceptionCallback">Callback for informing beginvokes in test item code.</param>
        /// <param name="localIPAddress">Local IP address</param>
        /// <param name="localUdpSendPort">Local UDP send port.</param>
        /// <param name="localUdpReceivePort">Local UDP receive port.</param>
        /// <param name="localTcpPort">Local TCP port.</param>
        public UdpHandler(NetworkAddress remoteAddress, IPPort tcpPort, UdpMode2 mode, UdpDirection2 direction, int packetSize,
            int packetsPerSecond, int throughput, TimeSpan duration, DispatcherQueue queue, Action<long, long, string> dataProgressCallback, 
            Action<string> exceptionCallback, IPAddress localIPAddress, int localUdpSendPort, int localUdpReceivePort, int localTcpPort)
        {
            // Client-side setup: the test parameters are stored as given, and packet size and rate
            // may later be replaced by BestThroughputFound.
            RemoteAddress = remoteAddress;
            TcpPort = tcpPort;
            Mode = mode;
            Direction = direction;
            PacketSize = packetSize;
            PacketsPerSecond = packetsPerSecond;
            DataRate = throughput;
            Duration = duration;
            // Packet count is the rate times the whole seconds of the duration, because the cast
            // truncates; for example 50 packets per second over 7.9 s gives 50 * 7 = 350.
            NumberOfPackets = PacketsPerSecond*(Int64) Duration.TotalSeconds;
            Queue = queue;
            DataProgressCallback = dataProgressCallback;
            ExceptionCallback = exceptionCallback;
            // The socket handler gets the local address, the three local ports and the callback,
            // and is pointed below at the remote TCP endpoint.
            m_socketHandler = new SocketHandler(localIPAddress, exceptionCallback, localUdpSendPort, localUdpReceivePort, localTcpPort);
            // The remote address goes through its string form, so IPAddress.Parse throws a
            // FormatException if that text is not an IP address literal.
            m_socketHandler.RemoteIPAddress = IPAddress.Parse(remoteAddress.ToString());
            m_socketHandler.RemoteTcpPort = tcpPort.Port;
            m_stopWatchSend = new Stopwatch();
            m_stopWatchReceive = new Stopwatch();
            m_currentTime = new Stopwatch();
            m_currentTime.Start();
            // Marks the side that opens the connection; it picks the CL tags in the summaries, the
            // target fields in ParseTcpData and the disposal rule in OnDispose.
            ClientMode = true;
            // Idle is also what BestThroughputFound takes as the first run of a throughput search.
            State = UdpState.Idle;
        }

        /// <summary>
        /// Constructor used when the client starts the connection.
        /// Don't use before fixing all local Udp ports.
        /// </summary>
        /// <param name="queue">Dispatcher queue.</param>
        /// <param name="clientSocket">Client tcp socket.</param>
        public UdpHandler(DispatcherQueue queue, Socket clientSocket, int localUdpSendPort, int localUdpReceivePort)
        {
            // Server-side setup from an accepted control socket: the peer address comes from its
            // remote endpoint. Mode, Direction, packet size and count stay at their defaults until
            // ConfigureServer parses the client's start message.
            RemoteAddress = new NetworkAddress(((IPEndPoint)clientSocket.RemoteEndPoint).Address.ToString());
            // The handler wraps the already connected TCP socket, so this side does no ConnectTcp
            // step.
            m_socketHandler = new SocketHandler(clientSocket, localUdpSendPort, localUdpReceivePort);
            m_stopWatchSend = new Stopwatch();
            m_stopWatchReceive = new Stopwatch();
            m_currentTime = new Stopwatch();
            m_currentTime.Start();
            Queue = queue;
            // ClientMode false routes parsed client full-duplex figures into the ClientFullDuplex
            // fields and selects the SR or FD tags in SendSummary.
            ClientMode = false;
            State = UdpState.Idle;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Interval in ticks between packets. (XX ticks per packet)
        /// </summary>
        public float PacketIntervalTicks { get; private set; }

        /// <summary>
        /// Gets or sets the number of packets.
        /// </summary>
        public Int64 NumberOfPackets { get; private set; }

        /// <summary>
        /// Gets or sets the desired throughput in bits / second
        /// </summary>
        public Int64 DataRate { get; private set; }

        /// <summary>
        /// Gets or sets the port used for a TCP connection.
        /// </summary>
        public IPPort TcpPort { get; private set; }

        /// <summary>
        /// Gets or sets the remote server address.
        /// </summary>
        public NetworkAddress RemoteAddress { get; private set; }

        /// <summary>
        /// Gets or sets the testing mode.
        /// </summary>
        public UdpMode2 Mode { get; private set; }

        /// <summary>
        /// Gets or sets the testing state.
        /// </summary>
        public UdpState State { get; private set; }

        /// <summary>
        /// Gets or sets the testing Direction.
        /// </summary>
        public UdpDirection2 Direction { get; private set; }

        /// <summary>
        /// Gets or sets the Number of UDP Packets per second.
        /// </summary>
        public Int64 PacketsPerSecond { get; private set; }

        /// <summary>
        /// PacketSize in bytes ( Could also be UDP PayloadSize )
        /// </summary>
        public Int32 PacketSize { get; private set; }

        /// <summary>
        /// Gets or sets the Duration of half the test.
        /// </summary>
        public TimeSpan Duration { get; private set; }

        /// <summary>
        /// Throughput.
        /// </summary>
        public float LastBytesPerSecondReceived { get; private set; }

        /// <summary>
        /// Throughput.
        /// </summary>
        public float BytesPerSecondReceived { get; private set; }

        /// <summary>
        /// True if the Clientmode is true, default it true...
        /// </summary>
        public bool ClientMode { get; private set; }

        /// <summary>
        /// Client aborted.
        /// </summary>
        public bool ClientAborted { get; private set; }

        /// <summary>
        /// HighestThroughputFound.
        /// </summary>
        public bool HighestThroughputFound { get; private set; }

        /// <summary>
        /// Callback for progress.
        /// </summary>
        public Action<Int64, Int64, string> DataProgressCallback { get; private set; }

        /// <summary>
        /// Gets the UDP statistics.
        /// </summary>
        /// <returns></returns>
        public UdpStatistics GetUdpStatistics()
        {
            // Returns the live counters the test steps keep updating, so values read during a run
            // can change afterwards.
            return m_udpStatistics;
        }

        /// <summary>
        /// Cancels current test.
        /// </summary>
        public void Cancel()
        {
            // SendUdp stops and sets ClientAborted when it takes this item, ReceiveNatPacket turns
            // it into Failed, and ReceiveSummary ends on it. ReceiveUdp and the full-duplex loops
            // also take a pending item from this port.
            m_cancelPort.Post(true);
        }

        /// <summary>
        /// The returned handler can be null after Dispose in client mode, when Mode is KeepAlive or
        /// the highest throughput was found.
        /// </summary>
        public SocketHandler GetSocketHandler()
        {
            // Gives callers the same handler object this class uses, including its sockets and
            // endpoints.
            return m_socketHandler;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the UDP tests
        /// </summary>
        public IEnumerator<ITask> ExecuteClient(Action<UdpState> stateCallback)
        {
            // Start tcp connection for control
            Tracer.Write(TraceCategory.Udp, TraceEventType.Verbose, "Client Create Tcp");
            // Each yield on an IterativeTask runs the named step to its end before this iterator
            // resumes, so the steps run strictly one after another.
            yield return new IterativeTask(ConnectTcp);
            // The callback sees the state after every step, Failed included, before any Dispose
            // below.
            stateCallback(State);

            // Every failure exit has the same shape: report through the callback, close sockets
            // with Dispose, and end the iterator.
            if (State == UdpState.Failed)
            {
                ExceptionCallback("Tcp test Failed");
                Dispose();
                yield break;
            }

            // Configure server
            Tracer.Write(TraceCategory.Udp, TraceEventType.Verbose, "Client Configure Server");
            // ConfigureClient sends the parameters, opens the UDP side and sets State to Send when
            // it succeeds.
            yield return new IterativeTask(ConfigureClient);
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                ExceptionCallback("Configure Failed");
                Dispose();
                yield break;
            }

            // Start udp connection
            Tracer.Write(TraceCategory.Udp, TraceEventType.Verbose, "Client Create Udp");
            // ConnectUdp does not change State on success, so the branch taken below follows the
            // state that ConfigureClient left.
            yield return new IterativeTask(ConnectUdp);
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                ExceptionCallback("Udp test Failed");
                Dispose();
                yield break;
            }

            // The NAT step runs only when State is exactly SendNatPacket; otherwise control goes
            // straight to the mode branches.
            if (State == UdpState.SendNatPacket)
            {
                yield return new IterativeTask(SendNatPacket);
                stateCallback(State);

                if (State == UdpState.Failed)
                {
                    ExceptionCallback("State Failed Breaking off 1");
                    Dispose();
                    yield break;
                }
            }

            // Test the three modes
            if (State == UdpState.FullDuplex)
            {
                // When State matches none of FullDuplex, Receive or Send, no traffic step runs and
                // control moves on to the summary checks.
                ExceptionCallback("Start FullDuplex");
                yield return new IterativeTask(FullDuplexClient);
            }
            else if (State == UdpState.Receive)
            {
                ExceptionCallback("Start Receive");
                yield return new IterativeTask(ReceiveUdp);
            }
            else if (State == UdpState.Send)
            {
                ExceptionCallback("Start Send");
                yield return new IterativeTask(SendUdp);
            }
            // After the traffic step the state tells whether summaries follow; ReceiveUdp can
            // leave Failed or Receive behind.
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                Dispose();
                yield break;
            }

            // Send results and receive results
            if (State == UdpState.SendSessionSummary)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Verbose, "SendSessionSummary");
                // SendSummary repeats until State leaves SendSessionSummary, which it does itself
                // after one round.
                yield return new IterativeTask(SendSummary);
            }
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                ExceptionCallback("Summary Failed");
                Dispose();
                yield break;
            }

            // Reached only when an earlier step left ReceiveSessionSummary; ReceiveSummary then
            // waits until the peer's statistics or a cancel arrive.
            if (State == UdpState.ReceiveSessionSummary)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Verbose, "ReceiveSessionSummary");
                // ReceiveSummary has no overall time limit; it keeps waiting in 400 ms slices
                // until it sees a PACKETS line or a cancel.
                yield return new IterativeTask(ReceiveSummary);
            }
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                ExceptionCallback("Failed Session Summary");
                // Close all send and receive sockets
                Dispose();
                yield break;
            }

            // The success path does not dispose, so the sockets stay open until the owner disposes
            // this handler.
            Tracer.Write(TraceCategory.Udp, TraceEventType.Verbose, "Client Finished");
        }

        /// <summary>
        /// Starts the UDP tests
        /// </summary>
        public IEnumerator<ITask> ExecuteServer(Action<UdpState> stateCallback)
        {
            // ConfigureServer waits up to 5 s for the client's start message, parses it, opens the
            // UDP sockets and sets State to Send.
            yield return new IterativeTask(ConfigureServer);
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Server Configure Failed");
                Dispose();
                yield break;
            }

            // ConfigureServer has already called InitializeUdp and ConnectUdp; this step calls
            // both again and turns a failed connect into Failed.
            yield return new IterativeTask(ConnectUdp);
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Udp test Failed");
                Dispose();
                yield break;
            }

            // In full duplex the server first waits for the NAT-done message on the control port,
            // then runs its echo loop.
            if (State == UdpState.FullDuplex)
            {
                yield return new IterativeTask(ReceiveNatPacket);
                stateCallback(State);

                if (State == UdpState.Failed)
                {
                    Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Receive Failed");
                    Dispose();
                    yield break;
                }

                yield return new IterativeTask(FullDuplexServer);
            }
            else if (State == UdpState.Receive)
            {
                // Receive needs no NAT wait on this side and goes straight to receiving.
                yield return new IterativeTask(ReceiveUdp);
            }
            else if (State == UdpState.Send)
            {
                // Before sending, the server waits for the client's NAT-done message, and a cancel
                // received meanwhile turns into Failed.
                yield return new IterativeTask(ReceiveNatPacket);
                stateCallback(State);

                if (State == UdpState.Failed)
                {
                    Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Send Failed");
                    Dispose();
                    yield break;
                }

                yield return new IterativeTask(SendUdp);
            }
            // The state after the traffic step decides whether summaries are exchanged.
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                // The error trace names the direction that was under test.
                if (Direction == UdpDirection2.Send)
                {
                    Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Start Send");
                }
                else if (Direction == UdpDirection2.Receive)
                {
                    Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Start Receive");
                }
                else
                {
                    Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Start FullDuplex");
                }

                Dispose();
                yield break;
            }

            // As on the client, the summary steps run only when the state asks for them.
            if (State == UdpState.SendSessionSummary)
            {
                yield return new IterativeTask(SendSummary);
            }
            stateCallback(State);

            if (State == UdpState.Failed)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Summary Failed");
                Dispose();
                yield break;
            }

            if (State == UdpState.ReceiveSessionSummary)
            {
                yield return new IterativeTask(ReceiveSummary);
            }
            stateCallback(State);

            // The last failure check needs no yield break because the iterator ends here anyway.
            if (State == UdpState.Failed)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Failed Session Summary");
                Dispose();
            }
        }

        /// <summary>
        /// Convert direction
        /// </summary>
        /// <param name="clientDirection"></param>
        public void ConvertDirection(UdpDirection2 clientDirection)
        {
            // Mirrors the peer's direction: a client that receives means this side sends, and the
            // other way round. For example, Receive becomes Send. FullDuplex and any other value
            // leave Direction unchanged.
            switch (clientDirection)
            {
                case UdpDirection2.Receive:
                    Direction = UdpDirection2.Send;
                    break;
                case UdpDirection2.Send:
                    Direction = UdpDirection2.Receive;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Called between runs of a throughput search. It returns true when the search should stop,
        /// and otherwise sets a higher DataRate and new packet values for the next run.
        /// </summary>
        public bool BestThroughputFound()
        {
            // Stays true unless this is the first run or the last run gained more than 10 %.
            bool tests = true;
            // On the first run the search starts at 7 s and 100000 bits/s. PacketSize and
            // PacketsPerSecond are kept as they are, so CalculateNewThroughputValues only rebuilds
            // them when PacketSize is below the minimum.
            if (State == UdpState.Idle) // First run, set the start values
            {
                Duration = new TimeSpan(0, 0, 7);
                DataRate = 100000;

                CalculateNewThroughputValues();
                tests = false;
            }

            // Uses the receive time held in the statistics, which ParseTcpData fills from the
            // peer's summary, and not this side's stopwatch.
            long totalReceiveTimeMs = m_udpStatistics.TotalReceiveTimeMs;
            if (totalReceiveTimeMs > 0)
            {
                // For example 875000 bytes in 7000 ms gives 125000 bytes/s. With a zero time the
                // previous BytesPerSecondReceived is kept.
                BytesPerSecondReceived = m_udpStatistics.BytesReceived * 1000f / totalReceiveTimeMs;
            }

            // Only evaluate the run when more than half of the packets arrived
            if (m_udpStatistics.PacketsReceived > NumberOfPackets / 2 + 1)
            {
                // New maximum bitrate Test if old results are better.
                if (BytesPerSecondReceived > m_udpStatistics.BestThroughput)
                {
                    // The run only counts when more than half the packets plus one arrived; for
                    // example, with 350 packets expected at least 177 must arrive. A new best rate
                    // stores a full snapshot of the run's counters next to it.
                    m_udpStatistics.BestThroughput = BytesPerSecondReceived;
                    // Save to be able to copy result to statistics
                    m_udpStatistics.BestTransferTime = totalReceiveTimeMs;
                    m_udpStatistics.BestPacketsSend = m_udpStatistics.PacketsSent;
                    m_udpStatistics.BestTotalBytesSend = m_udpStatistics.BytesSent;
                    m_udpStatistics.BestTotalBytesReceive = m_udpStatistics.BytesReceived;
                    m_udpStatistics.BestPacketsReceive = m_udpStatistics.PacketsReceived;
                }

                // Compares with the rate at the last increase, not the best rate; for example, a
                // last rate of 100000 bytes/s needs more than 110000 to go on.
                if (BytesPerSecondReceived > LastBytesPerSecondReceived*1.1)
                {
                    // More than 10 % gain, try with a higher throughput, and restart
                    DataRate = (int) (DataRate*1.5);
                    // Zeroing both values makes CalculateNewThroughputValues rebuild them from
                    // nothing for the raised DataRate, which becomes 1.5 times the old one: 100000
                    // becomes 150000 bits/s.
                    PacketSize = 0;
                    PacketsPerSecond = 0;
                    CalculateNewThroughputValues();
                    // The baseline moves only when the rate is raised, so each later run is
                    // measured against the last run that gained.
                    LastBytesPerSecondReceived = BytesPerSecondReceived;
                    tests = false;
                }
            }

            // Reached with tests still true when too few packets arrived or the gain was 10 % or
            // less; the flag also changes what OnDispose keeps.
            if (tests)
            {
                HighestThroughputFound = true;
            }

            return tests;
        }

        #region Private methods

        /// <summary>
        /// Disposes all resources used by this class.
        /// </summary>
        /// <param name="disposing">If true, objecs will be destroyed. If false, nothing will be done.</param>
        protected override void OnDispose(bool disposing)
        {
            // Closes all sockets whenever this is a real dispose and a handler exists, in both
            // client and server mode.
            if (disposing && m_socketHandler != null)
            {
                m_socketHandler.CloseSockets();

                // Only destroy the socket if the test are in (KEEP_ALIVE mode) and the throughput has reached the end of test.
                if (ClientMode)
                {
                    // Only on the client, and only in KeepAlive mode or after the search finished,
                    // is the handler reference dropped; otherwise the closed handler stays
                    // referenced.
                    if (Mode == UdpMode2.KeepAlive || HighestThroughputFound)
                    {
                        m_socketHandler = null;
                    }
                }
            }
        }

        /// <summary>
        /// This is the main tasks where all the communication between the server and the client are controlled.
        /// </summary>
        private IEnumerator<ITask> ConfigureServer()
        {
            // Server configuration: wait for the start message, check it, then open both UDP
            // sockets using the ports the client announced.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "Wait for start UDP message (TCP)");
            // Start receiving tcp messages
            Port<bool> receive = new Port<bool>();
            // Five-second limit on the wait for the client's first control message.
            Port<DateTime> timer = TimerCountdown.Start(receive, 5000);
            // On timeout the arbiter calls FakeTcpReceive with a marker string. Whatever
            // ReceiveTcp returns must contain STARTUDP; any other text fails the step below.
            string tcpData = m_socketHandler.ReceiveTcp(Arbiter.Choice(Arbiter.Receive(false, receive, delegate
                {
                    m_socketHandler.FakeTcpReceive("Outside Timer");
                }), Arbiter.Receive(false, timer, delegate(DateTime time)
                {
                    // Timeout
                    m_socketHandler.FakeTcpReceive("TimerTimeout");
                })));

            // The client should respond with serialized parameters
            if (tcpData.Contains("STARTUDP"))
            {
                // Drops the first 8 characters, the length of STARTUDP, so the tag is taken to
                // start the message and the rest is the parameter list.
                tcpData = tcpData.Remove(0, 8);

                // Parse the tcp message
                ParseTcpData(tcpData);

                // A size of 0 passes this check; only negative sizes or sizes above the UDP
                // payload limit fail.
                if (PacketSize < 0 || PacketSize > MaxPacketSize)
                {
                    Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Invalid packet size: " + PacketSize);
                    State = UdpState.Failed;
                    yield break;
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Start message was not received");
                State = UdpState.Failed;
                yield break;
            }

            // Wait for the client to create the udp.
            Thread.Sleep(3000);

            // Log
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "Creating udp sockets");
            // Set before the UDP sockets exist. Unless a later step changes it, ExecuteServer
            // follows its Send branch, whatever Direction was parsed.
            State = UdpState.Send;

            // Lists only the remote UDP ports parsed from UDPSENDPORT and UDPRECEIVEPORT; a zero
            // port is left out of the message.
            StringBuilder natOptions = new StringBuilder();
            if (m_socketHandler.RemoteUdpSendPort != 0)
            {
                natOptions.Append(" Remote Send: " + m_socketHandler.RemoteUdpSendPort);
            }
            if (m_socketHandler.RemoteUdpReceivePort != 0)
            {
                natOptions.Append(" Remote Receive: " + m_socketHandler.RemoteUdpReceivePort);
            }

            ExceptionCallback("Opening Udp Sockets" + natOptions);

            // Create udp send and receive threads
            m_socketHandler.InitializeUdp();

            // A failed UDP connect ends configuration with Failed, and ExecuteServer then
            // disposes.
            if (!m_socketHandler.ConnectUdp())
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Error creating udp sockets");
                State = UdpState.Failed;
                yield break;
            }
        }

        /// <summary>
        /// This is the main tasks where all the communication between the server and the client are controlled.
        /// </summary>
        private IEnumerator<ITask> ConfigureClient()
        {
            // Client configuration: announce the parameters over TCP, read one reply, ask the
            // server to create the UDP test, set up local UDP and send the parameters a second
            // time.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "Configure Client");
            // Wait max for 5 seconds before a timeout
            Port<bool> p = new Port<bool>();
            // Both p, which is posted at once, and this 5 s timer port are handed to ReceiveTcp
            // together with the dispatcher queue.
            Port<DateTime> timer = TimerCountdown.Start(p, 5000);

            p.Post(false);

            // First parameter message, built from Direction, Duration, packet values and the local
            // UDP ports.
            m_socketHandler.SendTcp(BuildUdpSerivceStartInformation());

            // Receive responses
            String reply = m_socketHandler.ReceiveTcp(p, Queue, timer);

            // Below tags isn't in use
            if (reply == "IGNORESERVER")
            {
                ClientMode = false;
            }
            else if(reply == "IGNORECLIENT")
            {
                ClientMode = true;
            }

            // Short pause between the reply and the command that opens the UDP test.
            Thread.Sleep(100);

            // Open up udp channels
            m_socketHandler.SendTcp("CREATEUDPTEST");
            // Local UDP setup happens after CREATEUDPTEST is sent; if it fails, the step ends with
            // Failed and nothing more is sent.
            if (!m_socketHandler.ConfigureUdp())
            {
                State = UdpState.Failed;
                yield break;
            }
            // The parameters go out again once the local UDP ports are configured, so the peer
            // also sees the final port values.
            m_socketHandler.SendTcp(BuildUdpSerivceStartInformation());
            // Send is the state ExecuteClient's mode branches see next, since ConnectUdp leaves it
            // unchanged.
            State = UdpState.Send;
        }

        private IEnumerator<ITask> ConnectTcp()
        {
            // Creates and connects the control socket; on success State keeps its value, which is
            // Idle for a fresh client.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "ConnectTcp");

            m_socketHandler.InitializeTcp();

            bool ret = m_socketHandler.ConnectTcp();
            if (!ret)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Error connecting sockets");
                State = UdpState.Failed;
            }
            // The step completes without yielding anything, so IterativeTask returns to the caller
            // at once.
            yield break;
        }

        /// <summary>
        /// Connect udp 
        /// </summary>
        private IEnumerator<ITask> ConnectUdp()
        {
            // Used by both sides: on success State is left untouched, and on a failed connect it
            // becomes Failed.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "ConnectUdp");

            m_socketHandler.InitializeUdp();

            bool ret = m_socketHandler.ConnectUdp();
            if (!ret)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Error creating udp sockets");
                State = UdpState.Failed;
                yield break;
            }
        }

        /// <summary>
        /// UDP Send thread.
        /// </summary>
        private IEnumerator<ITask> SendUdp()
        {
            // Sends NumberOfPackets datagrams of PacketSize bytes, pacing each one against the
            // send stopwatch and reporting progress at 10 % steps.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "SendUdp");

            // Counts send attempts; it is raised before SendTo, so an attempt that throws still
            // counts toward NumberOfPackets.
            int udpDataSent = 0;
            // Zero-filled apart from the time signature; with PacketSize 0 the datagrams are
            // empty.
            byte[] udpSendBuffer = new byte[PacketSize];

            // Log information
            ExceptionCallback("Start Send");
            // Traces the pacing parameters once before the loop starts.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "PacketIntervalTicks (*100): " + (Int64)PacketIntervalTicks);
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "NoOfPackets: " + NumberOfPackets);
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "PacketsPerSecond: " + PacketsPerSecond);
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "PacketSize: " + PacketSize);
            // Planned rate in kbit/s: for example 100 bytes * 8 * 50 packets per second / 1000
            // gives 40.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "throughput" + (double)((PacketSize * 8) * PacketsPerSecond / 1000F));
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "Duration: " + Duration);

            // Start by measuring total time
            m_stopWatchSend.Start();

            // Holds the value taken from the cancel port; it stays false unless a cancel item is
            // taken.
            bool cancel = false;
            // Start the Send loop
            while (!(m_socketHandler.UdpSendSocket.Poll(0, SelectMode.SelectRead) ||
                m_socketHandler.UdpSendSocket.Poll(0, SelectMode.SelectError)) && 
                m_socketHandler.UdpSendSocket.IsBound && 
                udpDataSent < NumberOfPackets)
            {
                // The loop runs only while the send socket is neither readable nor in error, stays
                // bound, and fewer than NumberOfPackets attempts were made.
                string signature = "";

                // NT version 1351
                signature = DateTime.Now.ToString("T", CultureInfo.InstalledUICulture);

                // MSPocket version 1351
                if (signature.Length < 10)
                {
                    // Pads the long-time string with leading zeros to 10 characters; for example
                    // 14:05:03 becomes 0014:05:03. The text depends on the installed UI culture.
                    signature = signature.PadLeft(10, '0');
                }

                // Up to 18 bytes of the signature are written at the start of each datagram, and
                // packets of 18 bytes or less carry none.
                const int signatureLength = 18;

                if (PacketSize > signatureLength) // 26 First 18 chars is the signature, minimum PacketSize
                {
                    byte[] oSignature = Encoding.ASCII.GetBytes(signature);
                    // Copies only as many bytes as the signature has, at most 18, so a longer
                    // culture-specific time string is cut off.
                    Array.Copy(oSignature, 0, udpSendBuffer, 0, Math.Min(oSignature.Length, signatureLength));        
                }

                // Socket and endpoint are read again for every packet, so the values the handler
                // holds at that moment are used.
                Socket socket = m_socketHandler.UdpSendSocket;
                EndPoint endpoint = m_socketHandler.RemoteUdpSendEndPoint;

                // Increase counter
                udpDataSent++;
                int packetSendResult;
                try
                {
                    // SendTo returns the bytes handed to the network; that number, not PacketSize,
                    // is added to BytesSent.
                    packetSendResult = socket.SendTo(udpSendBuffer, 0, PacketSize, SocketFlags.None, endpoint);
                }
                catch (SocketException)
                {
                    // Just continue the send loop, hit this exception in the beginning of a test sometimes.
                    continue;
                }

                m_udpStatistics.BytesSent = m_udpStatistics.BytesSent + packetSendResult;
                // PacketsSent mirrors the attempt counter, so packets whose SendTo threw are
                // skipped here but still raise later totals through the counter.
                m_udpStatistics.PacketsSent = udpDataSent;

                Port<bool> p = new Port<bool>();

                // Wait for signature handler
                double sleep = (udpDataSent * PacketIntervalTicks) / 10000;
                // Target elapsed time for this packet is count * PacketIntervalTicks / 10000 ms,
                // since a tick is 100 ns. The difference is actual elapsed time minus that target.
                // For example, a 500 ms target with 480 ms elapsed gives -20 ms, so the wait is 20
                // ms; at 520 ms elapsed the difference is +20 ms and the wait is the 1 ms minimum.
                TimeSpan sleepTime = new TimeSpan(0, 0, 0, 0, (int)sleep);
                TimeSpan sinceLastClockDiff = TimeSpan.FromMilliseconds(m_stopWatchSend.ElapsedMilliseconds) - sleepTime;

                //// NT version 1351
                if (sinceLastClockDiff > new TimeSpan(0, 0, 0, 0, 200))
                {
                    sinceLastClockDiff = new TimeSpan(0, 0, 0, 0, 200);
                }
                else if (sinceLastClockDiff < new TimeSpan(0, 0, 0, 0, -200))
                {
                    sinceLastClockDiff = new TimeSpan(0, 0, 0, 0, -200);
                }

                // Minimum sleep 1 ms for compact and 10 for desktop (Operating system restriction)
                Port<DateTime> timer = TimerCountdown.Start(p, Math.Max(1, -(int)sinceLastClockDiff.TotalMilliseconds));

                // Send notification at 10% intervals.
                if (udpDataSent % (NumberOfPackets * 0.1) == 0)
                {
                    // The test uses a double step: 350 packets gives a step of 35, reported at 35,
                    // 70 and so on. With 355 packets the step is 35.5, so only whole multiples
                    // such as 71 and 142 match.
                    double pDone = (100.0 * udpDataSent) / NumberOfPackets;
                    DataProgressCallback(m_udpStatistics.BytesSent, udpDataSent, pDone + " % done");
                }

                // Check console for cancelled 
                if (m_cancelPort.Test(out cancel))
                {
                    // Test takes an item only if one is waiting; the posted value becomes
                    // ClientAborted, and the break skips this packet's wait.
                    ClientAborted = cancel;
                    break;
                }

                // Suspends the iterator until the pacing timer fires; the dispatcher then resumes
                // it for the next packet.
                yield return Arbiter.Receive(false, timer, delegate(DateTime time) { });
            }

            // The 100 % report is sent whether the loop ended normally, by socket state or by
            // cancel.
            DataProgressCallback(m_udpStatistics.BytesSent, udpDataSent, "100 % done");

            // Finished or Aborted depends only on the value taken from the cancel port, and is
            // reported through the exception callback.
            if (!cancel)
            {
                ExceptionCallback("Send Finished");
            }
            else
            {
                ExceptionCallback("Send Aborted");
            }

            Tracer.Write(TraceCategory.Udp, TraceEventType.StopInformational, "Total bytes send: " + m_udpStatistics.BytesSent);
            Tracer.Write(TraceCategory.Udp, TraceEventType.StopInformational, "Total packets send: " + m_udpStatistics.PacketsSent);

            // All timers have to be stopped when exiting
            m_stopWatchSend.Stop();
            // Both stopwatches are stopped here so neither keeps running past the send step.
            m_stopWatchReceive.Stop();
            yield break;
        }

        /// <summary>
        /// UDP Receive thread.
        /// </summary>
        private IEnumerator<ITask> ReceiveUdp()
        {
            // Receives datagrams in 100 ms arbiter turns until the receive socket polls readable
            // or in error or becomes unbound, or until the timeout passes.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "ReceiveUdp");

            // Clears one leftover item from the timeout port before the new receive run starts.
            m_timeoutPort.Test();

            // Room for datagrams up to twice the expected packet size.
            byte[] udpBuffer = new byte[PacketSize * 2];

            // Before any data arrives, the receiver waits up to 10 s.
            DateTime timeOut = DateTime.Now + TimeSpan.FromSeconds(10);

            while (!(m_socketHandler.UdpReceiveSocket.Poll(0, SelectMode.SelectRead) ||
                m_socketHandler.UdpReceiveSocket.Poll(0, SelectMode.SelectError)) && 
                m_socketHandler.UdpReceiveSocket.IsBound)
            {
                // New port for each turn; it is posted below so the receive branch of the Choice
                // is ready at once.
                Port<bool> p = new Port<bool>();

                // Check if anything has been received
                if (m_udpStatistics.BytesReceived > 0)
                {
                    // Once data has arrived, the deadline moves forward on every turn to 20 * 100
                    // * PacketIntervalTicks ticks from now; for example, 1000 gives 2,000,000
                    // ticks, which is 200 ms.
                    timeOut = DateTime.Now + TimeSpan.FromTicks((long)(PacketIntervalTicks * 20 * 100));      
                }

                // Check timeout after 10 seconds of receiving.
                if (DateTime.Now > timeOut)
                {
                    // A timeout exits at once with Failed, leaving the receive stopwatch running
                    // and sending no final progress report.
                    State = UdpState.Failed;
                    yield break;
                }

                // The timer is the Choice's other branch, and only one of the two handlers runs
                // per turn.
                Port<DateTime> timer = TimerCountdown.Start(p, 100);
                p.Post(false);

                // Handler for one turn: receive one datagram, update counters and the running
                // rate, report progress, and map socket errors to a state.
                yield return Arbiter.Choice(Arbiter.Receive(false, p, delegate
                    {
                            // The sender's endpoint is written into remoteep by ReceiveFrom; the
                            // handler's own field is not changed.
                            EndPoint remoteep = m_socketHandler.RemoteUdpSendEndPoint;
                            try
                            {
                                Socket socket = m_socketHandler.UdpReceiveSocket;

                                int bytesReceivedThisTime = socket.ReceiveFrom(udpBuffer, SocketFlags.None, ref remoteep);
                                if (bytesReceivedThisTime > 0)
                                {
                                    // The receive stopwatch starts with the first counted bytes,
                                    // so waiting time before the first datagram is not part of the
                                    // rate.
                                    if (m_udpStatistics.BytesReceived == 0)
                                    {
                                        m_stopWatchReceive.Start();
                                    }

                                    m_udpStatistics.BytesReceived = m_udpStatistics.BytesReceived + bytesReceivedThisTime;
                                    m_udpStatistics.PacketsReceived = m_udpStatistics.PacketsReceived + 1;
                                    
                                    //Calculate the test results every 10th packet
                                    if ((m_udpStatistics.PacketsReceived%10) == 0 && m_stopWatchReceive.ElapsedMilliseconds > 0)
                                    {
                                        // The running rate is refreshed on every 10th packet; for
                                        // example, 64000 bytes after 500 ms gives 128000 bytes/s.
                                        BytesPerSecondReceived = (float)(m_udpStatistics.BytesReceived * 1000 /
                                            m_stopWatchReceive.ElapsedMilliseconds);				    
                                    }

                                    // Step is 10 % of the expected packets, cut down to a whole
                                    // number: 350 gives 35. With fewer than 10 expected packets
                                    // the step is 0 and no progress reports are sent.
                                    int progressStep = (int)(NumberOfPackets * 0.1);
                                    if (progressStep > 0 && (m_udpStatistics.PacketsReceived % progressStep) == 0)
                                    {
                                        // Update UI
                                        double bytes = m_udpStatistics.BytesReceived;
                                        DataProgressCallback((long) bytes, m_udpStatistics.PacketsReceived,
                                                             "");
                                        
                                    }
                                }
                            }
                            catch (SocketException socketEx)
                            {
                                // ConnectionReset and HostUnreachable only set State to Receive;
                                // the loop goes on receiving.
                                if (socketEx.SocketErrorCode == SocketError.ConnectionReset || socketEx.SocketErrorCode == SocketError.HostUnreachable)
                                {
                                    State = UdpState.Receive;
                                }
                                else
                                {
                                    // Any other socket error sets Failed, but the loop does not
                                    // check State and keeps going until its own exit condition
                                    // holds.
                                    State = UdpState.Failed;
                                }
                            }

                            // Removes a pending cancel item, if any, at the end of each receive
                            // turn.
                            m_cancelPort.Test();
                        }), Arbiter.Receive(false, timer, delegate(DateTime time) { }));
            
            }

            // Stopping keeps ElapsedMilliseconds for the final rate below; the 100 ms pause
            // follows before the final report.
            m_stopWatchReceive.Stop();
            Thread.Sleep(100);

            // Make sure percent bar shows 100 % when receive has finished.
            DataProgressCallback(m_udpStatistics.BytesReceived, m_udpStatistics.PacketsReceived,
                                 "");

            Socket sendSocket = m_socketHandler.UdpSendSocket;
            Socket receiveSocket = m_socketHandler.UdpReceiveSocket;
            // The final rate is only worked out again when neither UDP socket polls readable or in
            // error; otherwise the last running value is kept.
            if (!(receiveSocket.Poll(0, SelectMode.SelectRead) || receiveSocket.Poll(0, SelectMode.SelectError)) && 
                !(sendSocket.Poll(0, SelectMode.SelectRead) || sendSocket.Poll(0, SelectMode.SelectError)))
            {
                if (m_stopWatchReceive.ElapsedMilliseconds > 0)
                {
                    BytesPerSecondReceived = (float)(m_udpStatistics.BytesReceived * 1000 / m_stopWatchReceive.ElapsedMilliseconds);
                }
            }

            // Reported on every normal end of the loop, including after a non-fatal socket error.
            ExceptionCallback("Receive Finished");
            yield break;
        }

        /// <summary>
        /// SendNatPacket
        /// </summary>
        private IEnumerator<ITask> SendNatPacket()
        {
            // Sends a 10-byte UDP packet every 250 ms until the receive socket polls readable or
            // in error, or becomes unbound, or until 5 s have passed.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "SendNatPacket");

            // The payload is the bytes 30 to 39.
            byte[] outMessageBuffer = new byte[10];
            for (int i=0; i<10; i++)
                outMessageBuffer[i] = (byte) (i+30);

            // The deadline is fixed when the step starts; it is not moved when packets go out.
            var timeout = DateTime.Now + TimeSpan.FromSeconds(5);

            while (!(m_socketHandler.UdpReceiveSocket.Poll(0, SelectMode.SelectRead) ||
                m_socketHandler.UdpReceiveSocket.Poll(0, SelectMode.SelectError)) &&
                m_socketHandler.UdpReceiveSocket.IsBound)
            {
                // Timeout if not receiving a packet for 5 seconds.
                if (DateTime.Now > timeout)
                {
                    // On timeout the step ends with Failed, and ExecuteClient then disposes.
                    Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Timeout sending udpWakeup packet");
                    State = UdpState.Failed;
                    yield break;
                }

                try
                {
                    // Send through udp NAT KEEP ALIVE package
                    Socket socket = m_socketHandler.UdpSendSocket;
                    EndPoint endpoint = m_socketHandler.RemoteUdpSendEndPoint;
                    // A failed send is only traced; the loop keeps sending until its exit
                    // condition or the deadline.
                    socket.SendTo(outMessageBuffer, 0, 10, SocketFlags.None, endpoint);
                }
                catch (SocketException SE)
                {
                    Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "SendNatPacket socket exception" + SE);
                }

                Port<bool> p = new Port<bool>();
                // Waits 250 ms between packets without blocking the dispatcher thread.
                yield return Arbiter.Receive(false, TimerCountdown.Start(p, 250), delegate(DateTime time) { });
            }

            // Failed can only show here if State was already Failed before the step, since the
            // timeout path leaves earlier.
            if (State != UdpState.Failed)
                Tracer.Write(TraceCategory.Udp, TraceEventType.StopInformational, "SendNatPacket Udp Send OK");
            else
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "SendNatPacket Udp Send Failed");

        }

        /// <summary>
        /// ReceiveNatPacket
        /// </summary>
        private IEnumerator<ITask> ReceiveNatPacket()
        {
            // Waits for the peer's NAT-done message on the control port, checking about every 1
            // ms, until it arrives, a cancel comes, or the send socket polls readable or in error
            // or becomes unbound.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "ReceiveNatPacket");

            // Both hold text so that the arbiter handlers can hand results back to the loop after
            // the Choice completes.
            string cancelReceived = "";
            string natDataReceived = "";

            while (!(m_socketHandler.UdpSendSocket.Poll(0, SelectMode.SelectRead) || 
                m_socketHandler.UdpSendSocket.Poll(0, SelectMode.SelectError))
                && m_socketHandler.UdpSendSocket.IsBound)
            {
                // A 1 ms timer bounds each Choice, so the loop checks the socket state again about
                // every millisecond.
                Port<DateTime> timeOut = TimerCountdown.Start(new Port<bool>(), 1);

                yield return Arbiter.Choice(Arbiter.Receive(false, m_tcpDataPort, delegate(string data)
                {
                    // Any text containing the tag is stored, but the exit below needs the stored
                    // text to be exactly natpacketdone.
                    if (data.Contains("natpacketdone"))
                    {
                        natDataReceived = data;
                     }
                }), Arbiter.Receive(false, m_cancelPort, delegate(bool cancel)
                {
                    // The posted bool becomes True or False, and only True ends the step with
                    // Failed.
                    cancelReceived = Convert.ToBoolean(cancel).ToString(CultureInfo.InvariantCulture);
                }), Arbiter.Receive(false, timeOut, delegate(DateTime time)
                {
                    // Timeout receive
                }));

                if (cancelReceived == "True")
                {
                    State = UdpState.Failed;
                    yield break;
                }

                // A message holding more than the bare tag is stored but does not end the loop.
                if (natDataReceived == "natpacketdone")
                {
                    break;
                }
            }

            // A NAT-done message and a socket-state exit both lead to the OK trace.
            if (State != UdpState.Failed)
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.StopInformational, "ReceiveNatPacket Udp Receive OK");
            }
            else
            {
                Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "ReceiveNatPacket Udp Receive Failed");
            }
        }

        /// <summary>
        /// UDP FullDuplex.
        /// </summary>
        private IEnumerator<ITask> FullDuplexServer()
        {
            // Server side of full duplex: in 100 slices of the duration it receives datagrams and
            // sends the same buffer back, spending a byte budget per slice.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "ReceiveFullDuplexServer");

            // Number of slices the duration is cut into; it sets both the slice length and the
            // byte budget per slice.
            const int blockCount = 100;

            while (!(m_socketHandler.UdpSendSocket.Poll(0, SelectMode.SelectRead) || 
                m_socketHandler.UdpSendSocket.Poll(0, SelectMode.SelectError)) &&
                m_socketHandler.UdpSendSocket.IsBound)
            {
                // Duration is set to 10 s on every turn, replacing any value parsed from the
                // client.
                Duration = new TimeSpan(0, 0, 10);

                Port<bool> p = new Port<bool>();
                // With 10 s and 100 slices each timer is 100 ms; the cast drops any fraction of a
                // millisecond.
                Port<DateTime> timer = TimerCountdown.Start(p, (int)((Duration.TotalSeconds / blockCount) * 1000)); // Decimals won't be used
                p.Post(false);

                yield return Arbiter.Choice(Arbiter.Receive(false, p, delegate
                {
                    QuickTimer quickTimer = new QuickTimer();
                    quickTimer.StartNS();

                    // Set sockets to blocking mode to speed up data transfer, important for multithreaded data transfer.
                    m_socketHandler.UdpSendSocket.Blocking = true;
                    m_socketHandler.UdpReceiveSocket.Blocking = true;

                    int bytesNotSentThisTime = 0;
                    int bytesReceivedThisTime = 0;

                    byte[] udpBuffer = new byte[PacketSize];

                    EndPoint remoteepSend = m_socketHandler.RemoteUdpSendEndPoint;
                    EndPoint remoteepReceive = m_socketHandler.RemoteUdpReceiveEndPoint;

                    quickTimer.StopNS();
                    // Byte budget per slice is 99 % of DataRate / 8 / 100; for example, 1,000,000
                    // bits/s gives 1250 bytes, then 12.5 * 99 = 1237.5, cut to 1237.
                    int dataSent = (int)(((double)DataRate / (8D * blockCount)) / 100 * 99);
                    quickTimer.StartNS();

                    // The budget falls only by bytes received and by sends that throw. With the
                    // socket blocking, each ReceiveFrom waits for a datagram unless a receive
                    // timeout is set on the socket.
                    while (dataSent > 0)
                    {
                        // Once less than a packet remains in the budget, the buffer shrinks to the
                        // remaining bytes.
                        if (dataSent < PacketSize)
                            udpBuffer = new byte[dataSent];

                        try
                        {
                            // The buffer filled here is the same one sent back below, so the
                            // server echoes the client's bytes.
                            bytesReceivedThisTime = m_socketHandler.UdpReceiveSocket.ReceiveFrom(udpBuffer, SocketFlags.None, ref remoteepReceive);
                            if (bytesReceivedThisTime > 0)
                            {
                                //update statistics only if data has been received.
                                if (m_udpStatistics.BytesReceived == 0)
                                {
                                    m_stopWatchReceive.Start();
                                }

                                m_udpStatistics.BytesReceived = m_udpStatistics.BytesReceived + bytesReceivedThisTime;
                                m_udpStatistics.PacketsReceived = m_udpStatistics.PacketsReceived + 1;
                            }
                        }
                        catch (SocketException e)
                        {
                            Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Socket receive error: " + e);
                        }

                        try
                        {
                            m_socketHandler.UdpSendSocket.SendTo(udpBuffer, 0, PacketSize, SocketFlags.None, remoteepSend);
                            // A send is counted only when data was received in this pass, and it
                            // adds PacketSize, not the received length.
                            if (bytesReceivedThisTime > 0)
                            {
                                //update statistics only if data has been sent
                                if (m_udpStatistics.BytesSent == 0)
                                {
                                    m_stopWatchSend.Start();
                                }

                                m_udpStatistics.BytesSent = m_udpStatistics.BytesSent + PacketSize;
                                m_udpStatistics.PacketsSent = m_udpStatistics.PacketsSent + 1;
                            }
                        }
                        catch (SocketException e)
                        {
                            // A failed send is counted as PacketSize bytes and taken off the
                            // budget, so the slice still ends.
                            bytesNotSentThisTime = bytesNotSentThisTime + PacketSize;
                            Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Socket send error: " + e);
                        }

                        //3g packets will always be sent some are to be sent > 512 B
                        dataSent = dataSent - bytesReceivedThisTime - bytesNotSentThisTime;
                        // Both per-pass amounts are cleared so the next pass starts from zero.
                        bytesReceivedThisTime = 0;
                        bytesNotSentThisTime = 0;
                    }
                    // After every slice the running counters are copied into the server
                    // full-duplex fields that SendSummary reports.
                    m_udpStatistics.PacketsReceivedServerFullDuplex = m_udpStatistics.PacketsReceived;
                    m_udpStatistics.BytesReceivedServerFullDuplex = m_udpStatistics.BytesReceived;
                    m_udpStatistics.PacketsUNSentServerFullDuplex = m_udpStatistics.PacketsUNSent;
                    m_udpStatistics.BytesSentServerFullDuplex = m_udpStatistics.BytesSent;

                    // Removes a pending cancel item, if any, after each slice.
                    m_cancelPort.Test();

                    quickTimer.StopNS();

                    // Change to nonblocking mode
                    m_socketHandler.UdpSendSocket.Blocking = false;
                    m_socketHandler.UdpReceiveSocket.Blocking = false;
                }),
                Arbiter.Receive(false, timer, delegate(DateTime time) { }));
            }

            // Totals are stored as whole milliseconds in an int, then both stopwatches are reset
            // for the next test.
            m_stopWatchSend.Stop();
            m_udpStatistics.TotalSendTimeMsServerFullDuplex = (int)m_stopWatchSend.ElapsedMilliseconds;
            m_stopWatchSend.Reset();

            m_stopWatchReceive.Stop();
            m_udpStatistics.TotalReceiveTimeMsServerFullDuplex = (int)m_stopWatchReceive.ElapsedMilliseconds;
            m_stopWatchReceive.Reset();

            // Reported when the send socket ends the loop by polling readable or in error or by
            // becoming unbound.
            ExceptionCallback("Fulldupelx Finished");
            yield break;
        }

        /// <summary>
        /// UDP FullDuplex on the client side.
        /// </summary>
        private IEnumerator<ITask> FullDuplexClient()
        {
            // Client side of full duplex: in 100 slices of Duration it sends a datagram and then
            // reads one, spending a byte budget per slice.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "ReceiveFullDuplexClient");

            // Same slicing as on the server: with Duration 7 s each slice is 70 ms.
            const int blockCount = 100;

            while (!(m_socketHandler.UdpSendSocket.Poll(0, SelectMode.SelectRead) || 
                m_socketHandler.UdpSendSocket.Poll(0, SelectMode.SelectError)) && 
                m_socketHandler.UdpSendSocket.IsBound)
            {
                Port<bool> p = new Port<bool>();
                // Unlike the server, the client uses its own Duration as given.
                Port<DateTime> timer = TimerCountdown.Start(p, (int)((Duration.TotalSeconds / blockCount) * 1000)); // Decimals won't be used
                p.Post(false);

                yield return Arbiter.Choice(Arbiter.Receive(false, p, delegate
                {
                    QuickTimer quickTimer = new QuickTimer();
                    quickTimer.StartNS();

                    int bytesNotSentThisTime = 0;
                    int bytesReceivedThisTime = 0;

                    // Set sockets to blocking mode to speed up data transfer, important for multithreaded data transfer.
                    m_socketHandler.UdpSendSocket.Blocking = true;
                    // Blocking mode holds for the slice, so each ReceiveFrom below waits for a
                    // datagram unless a receive timeout is set on the socket.
                    m_socketHandler.UdpReceiveSocket.Blocking = true;

                    byte[] udpBuffer = new byte[PacketSize];

                    // The full budget with no 99 % cut: 100000 bits/s gives 125 bytes per slice.
                    int dataSent = (int)((double)DataRate / (8D * blockCount));

                    EndPoint remoteepSend = m_socketHandler.RemoteUdpSendEndPoint;
                    EndPoint remoteepReceive = m_socketHandler.RemoteUdpReceiveEndPoint;

                    // The loop also stops when TotalReceiveTimeMs or TotalSendTimeMs reaches
                    // 60000; this loop does not change those values, which ParseTcpData sets from
                    // the peer's text.
                    while (dataSent > 0 && m_udpStatistics.TotalReceiveTimeMs < 60000 && m_udpStatistics.TotalSendTimeMs < 60000)
                    {
                        if (dataSent < PacketSize)
                            udpBuffer = new byte[dataSent];

                        try
                        {
                            // The client sends first, then receives into the same buffer.
                            m_socketHandler.UdpSendSocket.SendTo(udpBuffer, 0, PacketSize, SocketFlags.None, remoteepSend);
                            if (bytesReceivedThisTime > 0)
                            {
                                //update statistics only if data has been sent
                                if (m_udpStatistics.BytesSent == 0)
                                {
                                    m_stopWatchSend.Start();
                                }

                                m_udpStatistics.BytesSent = m_udpStatistics.BytesSent + PacketSize;
                                m_udpStatistics.PacketsSent = m_udpStatistics.PacketsSent + 1;
                            }
                        }
                        catch (SocketException e)
                        {
                            // A send that throws is taken off the budget as a full packet, so a
                            // slice still ends when sends keep failing.
                            bytesNotSentThisTime = bytesNotSentThisTime + PacketSize;
                            Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Socket send error: " + e);
                        }
                        try
                        {
                            // The received bytes count against the budget and start the receive
                            // stopwatch on the first datagram.
                            bytesReceivedThisTime = m_socketHandler.UdpReceiveSocket.ReceiveFrom(udpBuffer, SocketFlags.None, ref remoteepReceive);
                            if (bytesReceivedThisTime > 0)
                            {
                                //update statistics only if data has been received.
                                if (m_udpStatistics.BytesReceived == 0)
                                {
                                    m_stopWatchReceive.Start();
                                }
                                m_udpStatistics.BytesReceived = m_udpStatistics.BytesReceived + bytesReceivedThisTime;
                                m_udpStatistics.PacketsReceived = m_udpStatistics.PacketsReceived + 1;
                            }
                        }
                        catch (SocketException e)
                        {
                            Tracer.Write(TraceCategory.Udp, TraceEventType.Error, "Socket receive error: " + e);
                        }
                        //3g packets will always be sent some are to be sent > 512 B
                        dataSent = dataSent - bytesReceivedThisTime - bytesNotSentThisTime;
                        bytesReceivedThisTime = 0;
                        bytesNotSentThisTime = 0;
                    }
                    // After every slice the running counters are copied into the client
                    // full-duplex fields.
                    m_udpStatistics.PacketsReceivedClientFullDuplex = m_udpStatistics.PacketsReceived;
                    m_udpStatistics.BytesReceivedClientFullDuplex = m_udpStatistics.BytesReceived;
                    m_udpStatistics.PacketsUNSentClientFullDuplex = m_udpStatistics.PacketsUNSent;
                    m_udpStatistics.BytesSentClientFullDuplex = m_udpStatistics.BytesSent;

                    // Removes a pending cancel item, if any, after each slice.
                    m_cancelPort.Test();
                    quickTimer.StopNS();

                    // Change to nonblocking mode
                    m_socketHandler.UdpSendSocket.Blocking = false;
                    m_socketHandler.UdpReceiveSocket.Blocking = false;

                }),
                    Arbiter.Receive(false, timer, delegate(DateTime time) { }));
            }
            // Totals are stored as int milliseconds and the stopwatches reset, as on the server.
            m_stopWatchSend.Stop();
            m_udpStatistics.TotalSendTimeMsClientFullDuplex = (int) m_stopWatchSend.ElapsedMilliseconds;
            m_stopWatchSend.Reset();

            m_stopWatchReceive.Stop();
            m_udpStatistics.TotalReceiveTimeMsClientFullDuplex = (int)m_stopWatchReceive.ElapsedMilliseconds;
            m_stopWatchReceive.Reset();

            // Reported when the send socket ends the loop by polling readable or in error or by
            // becoming unbound.
            ExceptionCallback("Fulldupelx Finished");
        }

        /// <summary>
        /// SendSummary.
        /// </summary>
        private IEnumerator<ITask> SendSummary()
        {
            // Waits 2 s, then sends the statistics line over TCP and moves State on, so the outer
            // loop runs once unless State is changed from outside.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "Sending summary");
            while (State == UdpState.SendSessionSummary)
            {
                // Wait 2 seconds to give the receiver a chance to wrap up
                // before trying to send results
                Port<bool> receive = new Port<bool>();
                // The wait runs as a timer receive, so the dispatcher thread is not blocked during
                // the 2 s.
                yield return Arbiter.Receive(false, TimerCountdown.Start(receive, 2000), delegate
                {
                    // State is not changed inside the inner loop, so the same line is sent ten
                    // times unless State changes meanwhile.
                    int count = 0;
                    while (State == UdpState.SendSessionSummary && count < 10)
                    {
                        count++;
                        string timingData;
                        // The client reports its send time as TOTAL_MS_CL; the server reports
                        // full-duplex send time as FD or receive time as SR.
                        if (ClientMode)
                        {
                            timingData = "TOTAL_MS_CL:" + m_udpStatistics.TotalSendTimeMs;
                        }
                        else if (Direction == UdpDirection2.FullDuplex)
                        {
                            timingData = "TOTAL_MS_FD:" + m_udpStatistics.TotalSendTimeMsServerFullDuplex;
                        }
                        else
                        {
                            timingData = "TOTAL_MS_SR:" + m_udpStatistics.TotalReceiveTimeMs;
                        }

                        string packetInfo;
                        // The tag suffix matches the timing tag: CL for the client, FD for a
                        // full-duplex server, SR for any other server.
                        if (ClientMode)
                        {
                            packetInfo = "PACKETS_SENT_CL:" + m_udpStatistics.PacketsSent +
                                  ";" + "BYTES_SENT_CL:" + m_udpStatistics.BytesSent +
                                  ";" + "PACKETS_RECEIVED_CL:" + m_udpStatistics.PacketsReceived + // Filled in by receiving side
                                  ";" + "BYTES_RECEIVED_CL:" + m_udpStatistics.BytesReceived; // Filled in by receiving side;
                        }
                        else if (Direction == UdpDirection2.FullDuplex)
                        {
                            packetInfo = "PACKETS_SENT_FD:" + m_udpStatistics.PacketsSentServerFullDuplex +
                                  ";" + "BYTES_SENT_FD:" + m_udpStatistics.BytesSentServerFullDuplex +
                                  ";" + "PACKETS_RECEIVED_FD:" + m_udpStatistics.PacketsReceivedServerFullDuplex + // Filled in by receiving side
                                  ";" + "BYTES_RECEIVED_FD:" + m_udpStatistics.BytesReceivedServerFullDuplex;  // Filled in by receiving side;
                        }
                        else
                        {
                            packetInfo = "PACKETS_SENT_SR:" + m_udpStatistics.PacketsSent +
                                  ";" + "BYTES_SENT_SR:" + m_udpStatistics.BytesSent +
                                  ";" + "PACKETS_RECEIVED_SR:" + m_udpStatistics.PacketsReceived + // Filled in by receiving side
                                  ";" + "BYTES_RECEIVED_SR:" + m_udpStatistics.BytesReceived; // Filled in by receiving side
                        }

                        // Calculate total packets send, use send from this side and received from the other to see reordering.
                        m_socketHandler.SendTcp(packetInfo + ";" + timingData + ";" + "TESTSTATUS:" + m_udpStatistics.TestStatus);

                        // The trace holds the same text as the message sent, for matching against
                        // the peer's log.
                        Tracer.Write(TraceCategory.Udp, TraceEventType.StopInformational, "Send session summary: " + packetInfo + ";" + timingData + ";" + "TESTSTATUS:" + m_udpStatistics.TestStatus);
                    }

                    // OneAtATime returns to Idle; any other mode marks the summary as sent. Either
                    // way the outer loop ends after this handler.
                    if (Mode == UdpMode2.OneAtATime)
                    {
                        State = UdpState.Idle;
                    }
                    else
                    {
                        State = UdpState.SessionSummarySent;
                    }
                });
            }
            yield break;
        }

        /// <summary>
        /// ReceiveSummary.
        /// </summary>
        private IEnumerator<ITask> ReceiveSummary()
        {
            // Waits in 400 ms turns for a control message starting with PACKETS, parses it into
            // the statistics and sets SummaryReceived; a cancel also ends the wait.
            Tracer.Write(TraceCategory.Udp, TraceEventType.StartInformational, "Receiveing summary information");
            Port<bool> port = new Port<bool>();

            while (State == UdpState.ReceiveSessionSummary)
            {
                // Removes any item left in the port before a new timer is started on it.
                port.Test();
                Port<DateTime> timer = TimerCountdown.Start(port, 400);

                yield return Arbiter.Choice(Arbiter.Receive(false, m_tcpDataPort, delegate(string data)
                {
                    // Control messages that do not start with PACKETS are dropped, and the loop
                    // waits again.
                    if (data.StartsWith("PACKETS") != true) // Skip CANCEL, AYT etc
                    {
                        return;
                    }

                    ParseTcpData(data);
                    State = UdpState.SummaryReceived;
                }), Arbiter.Receive(false, m_cancelPort, delegate
                {
                    // A cancel ends the wait with the same state as a real summary, so callers
                    // cannot tell the two apart by State.
                    State = UdpState.SummaryReceived;
                }), Arbiter.Receive(false, timer, delegate(DateTime time) { }));
            }

            yield break;
        }

        /// <summary>
        /// Parses TCP packets reveived by the control.
        /// </summary>
        private void ParseTcpData(string message)
        {
            // Strip the statistics prefix first
            if (message.Contains("PACKETS_SENT_CL:") || message.Contains("PACKETS_SENT_SC:"))
            {
                // Both tags are 16 characters, so the message is cut by that many characters,
                // assuming the tag starts the message.
                message = message.Remove(0, 16);
            }

            // Each semicolon-separated part is checked against every key with Contains, so a part
            // can match more than one key.
            string[] words = message.Split(new[] {';'});
            foreach (string spar in words)
            {
                // For Send and Receive tests the CL values go into the main counters. Nonzero
                // guards keep a 0 from overwriting a count, but the TOTAL_MS values are always
                // taken.
                if (Direction == UdpDirection2.Receive || Direction == UdpDirection2.Send)
                {
                    // Each value is read after removing a fixed number of leading characters for
                    // that key. Convert.ToInt32 throws on text that is not a whole number, and
                    // nothing here catches it.
                    if (spar.Contains("PACKETS_SENT_CL") && Convert.ToInt32(spar.Remove(0, 12), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsSent = Convert.ToInt32(spar.Remove(0, 12), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("PACKETS_UNSENT_CL") && Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsUNSent = Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("PACKETS_RECEIVED_CL") && Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsReceived = Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("BYTES_SENT_CL") && Convert.ToInt32(spar.Remove(0, 10), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.BytesSent = Convert.ToInt32(spar.Remove(0, 10), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("BYTES_RECEIVED_CL") && Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.BytesReceived = Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("TOTAL_MS_SR"))
                    {
                        m_udpStatistics.TotalSendTimeMs = Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("TOTAL_MS_CL"))
                    {
                        m_udpStatistics.TotalReceiveTimeMs = Convert.ToInt32(spar.Remove(0, 19), CultureInfo.InvariantCulture);
                    }
                }

                // On the client, full-duplex figures from the server go into the ServerFullDuplex
                // fields.
                if (ClientMode && Direction == UdpDirection2.FullDuplex)
                {
                    if (spar.Contains("PACKETS_SENT_CL") && Convert.ToInt32(spar.Remove(0, 12), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsSentServerFullDuplex = Convert.ToInt32(spar.Remove(0, 12), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("PACKETS_UNSENT_CL") && Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsUNSentServerFullDuplex = Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("PACKETS_RECEIVED_CL") && Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsReceivedServerFullDuplex = Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("BYTES_SENT_CL") && Convert.ToInt32(spar.Remove(0, 10), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.BytesSentServerFullDuplex = Convert.ToInt32(spar.Remove(0, 10), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("BYTES_RECEIVED_CL") && Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.BytesReceivedServerFullDuplex = Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("TOTAL_MS_SR"))
                    {
                        m_udpStatistics.TotalSendTimeMsServerFullDuplex = Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("TOTAL_MS_CL"))
                    {
                        m_udpStatistics.TotalReceiveTimeMsServerFullDuplex = Convert.ToInt32(spar.Remove(0, 19), CultureInfo.InvariantCulture);
                    }
                }

                // On the server, full-duplex figures from the client go into the ClientFullDuplex
                // fields.
                if (ClientMode == false && Direction == UdpDirection2.FullDuplex)
                {
                    if (spar.Contains("PACKETS_SENT_CL") && Convert.ToInt32(spar.Remove(0, 12), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsSentClientFullDuplex = Convert.ToInt32(spar.Remove(0, 12), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("PACKETS_UNSENT_CL") && Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsUNSentClientFullDuplex = Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("PACKETS_RECEIVED_CL") && Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.PacketsReceivedClientFullDuplex = Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("BYTES_SENT_CL") && Convert.ToInt32(spar.Remove(0, 10), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.BytesSentClientFullDuplex = Convert.ToInt32(spar.Remove(0, 10), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("BYTES_RECEIVED_CL") && Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture) != 0)
                    {
                        m_udpStatistics.BytesReceivedClientFullDuplex = Convert.ToInt32(spar.Remove(0, 14), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("TOTAL_MS_SR"))
                    {
                        m_udpStatistics.TotalSendTimeMsClientFullDuplex = Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture);
                    }

                    if (spar.Contains("TOTAL_MS_CL"))
                    {
                        m_udpStatistics.TotalReceiveTimeMsClientFullDuplex = Convert.ToInt32(spar.Remove(0, 19), CultureInfo.InvariantCulture);
                    }
                }

                // The parameter keys below apply in every direction and replace the current test
                // settings.
                if (spar.Contains("MSG_SIZE"))
                {
                    PacketSize = Convert.ToInt32(spar.Remove(0, 11), CultureInfo.InvariantCulture);    
                }

                if (spar.Contains("NUM_PACKETS"))
                {
                    // Replaces the packet count taken from rate times duration with the value sent
                    // by the peer.
                    NumberOfPackets = Convert.ToInt32(spar.Remove(0, 16), CultureInfo.InvariantCulture);
                }

                if (spar.Contains("DIRECTION"))
                {
                    // The number is cast straight to the enum and then mirrored, so the peer's
                    // Send becomes Receive here.
                    Direction = (UdpDirection2) Convert.ToInt32(spar.Remove(0, 10), CultureInfo.InvariantCulture);
                    ConvertDirection(Direction);
                }

                if (spar.Contains("DURATION"))
                {
                    // Duration is read as whole seconds.
                    Duration = TimeSpan.FromSeconds(Convert.ToInt32(
                        spar.Remove(0, 9), CultureInfo.InvariantCulture));
                }

                if (spar.Contains("UDPSENDPORT"))
                {
                    // Remote UDP ports go into the socket handler, which ConfigureServer uses when
                    // it opens the UDP sockets.
                    m_socketHandler.RemoteUdpSendPort = Convert.ToInt32(spar.Remove(0, 12), CultureInfo.InvariantCulture);
                }

                if (spar.Contains("UDPRECEIVEPORT"))
                {
                    m_socketHandler.RemoteUdpReceivePort = Convert.ToInt32(spar.Remove(0, 15), CultureInfo.InvariantCulture);
                }

                // Calculate The total receive time
                if (m_udpStatistics.TotalReceiveTime.TotalMilliseconds > 0)
                {
                    // Runs for every part: whenever TotalReceiveTime is positive it overwrites
                    // TotalReceiveTimeMs, including a value just parsed from TOTAL_MS_CL.
                    m_udpStatistics.TotalReceiveTimeMs = (int) m_udpStatistics.TotalReceiveTime.TotalMilliseconds;
                }
            }
        }

        /// <summary>
        /// Calculates packet size and packets per second that match the wanted data rate.
        /// </summary>
        void CalculateNewThroughputValues()
        {
            // Rebuilds PacketsPerSecond and PacketSize so that pps * size * 8 lands at or just
            // below DataRate. The outer loop runs only while PacketSize is below the minimum, so
            // with a size of 64 or more just NumberOfPackets is recomputed.
            int pass = 0;
            while (PacketSize < MinPacketSize)
            {
                // From the second pass on start from the minimum packet size
                if (pass > 0)
                {
                    // The first pass starts from the current values; later passes restart from the
                    // minimum size.
                    PacketSize = MinPacketSize;
                }

                // Increase path: the rate goes up to 20 first, then size and rate grow in turns up
                // to limits of 1400, 3000, 32000, 6000 and 65000.
                if (DataRate > PacketsPerSecond * PacketSize * 8)
                {
                    // Increase: first at least 20 packets per second, then grow size and frequency in turns
                    while (DataRate > PacketsPerSecond * PacketSize * 8)
                    {
                        while (PacketsPerSecond < 20)
                            PacketsPerSecond = PacketsPerSecond + 1;

                        if (PacketSize < 1400)
                            PacketSize = PacketSize + 1;
                        else if (PacketsPerSecond < 3000)
                            PacketsPerSecond = PacketsPerSecond + 1;
                        else if (PacketSize < 32000)
                            PacketSize = PacketSize + 1;
                        else if (PacketsPerSecond < 6000)
                            PacketsPerSecond = PacketsPerSecond + 1;
                        else if (PacketSize < 65000)
                            PacketSize = PacketSize + 1;
                        else
                            PacketsPerSecond = PacketsPerSecond + 1;
                    }
                }
                else
                {
                    // Decrease: shrink frequency and size in turns until below the wanted data rate
                    while (DataRate < PacketsPerSecond * PacketSize * 8)
                    {
                        // Decrease path: the rate is cut above 6000, then size above 32000, rate
                        // above 3000, size above 1400, rate above 20, size above the minimum, and
                        // finally the rate.
                        if (PacketsPerSecond > 6000)
                            PacketsPerSecond = PacketsPerSecond - 1;
                        else if (PacketSize > 32000)
                            PacketSize = PacketSize - 1;
                        else if (PacketsPerSecond > 3000)
                            PacketsPerSecond = PacketsPerSecond - 1;
                        else if (PacketSize > 1400)
                            PacketSize = PacketSize - 1;
                        else if (PacketsPerSecond > 20)
                            PacketsPerSecond = PacketsPerSecond - 1;
                        else if (PacketSize > MinPacketSize)
                            PacketSize = PacketSize - 1;
                        else
                            PacketsPerSecond = PacketsPerSecond - 1;
                    }
                }

                // Get the connection just below the wanted data rate
                while (PacketsPerSecond * PacketSize * 8 > DataRate)
                {
                    // Trace for DataRate 150000 with both values at 0: the rate goes to 20 and the
                    // size grows to 938, since 20 * 938 * 8 = 150080 is the first product not
                    // below 150000. Trimming then cuts the rate to 19, giving 142576, and the pass
                    // ends with the size at 64 or more.
                    if (PacketsPerSecond > 10 || PacketSize == MinPacketSize)
                        PacketsPerSecond = PacketsPerSecond - 1;
                    else
                        PacketSize = PacketSize - 1;
                }

                // Counts passes, so a size still below the minimum after the first pass is reset
                // to the minimum on the next one.
                pass++;
            }
			
            // With 19 packets per second over 7 s this gives 133 packets.
            NumberOfPackets = PacketsPerSecond * (Int64) Duration.TotalSeconds;
        }

        /// <summary>
        /// Builds a statistics line whose first tag depends on ClientMode while all later tags keep
        /// the CL suffix.
        /// </summary>
        private string BuildUdpStatistics()
        {
            string test = "";

            if (ClientMode)
            {
                test = "PACKETS_SENT_CL:";
            }
            else
            {
                test = "PACKETS_SENT_SC:";
            }

            // Send and receive times go out as int milliseconds, with any fraction cut off.
            return test + m_udpStatistics.PacketsSent +
                ";" + "PACKETS_UNSENT_CL:" + m_udpStatistics.PacketsUNSent +
                ";" + "PACKETS_RECEIVED_CL:" + m_udpStatistics.PacketsReceived + 
                ";" + "BYTES_SENT_CL:" + m_udpStatistics.BytesSent +
                ";" + "BYTES_RECEIVED_CL:" + m_udpStatistics.BytesReceived +
                ";" + "TOTAL_MS_CL:" + (int)m_udpStatistics.TotalSendTime.TotalMilliseconds +
                ";" + "TOTAL_MS_SR:" + (int)m_udpStatistics.TotalReceiveTime.TotalMilliseconds;
        }

        /// <summary>
        /// Builds the client's parameter message; Direction maps to FC, FS or FD, and any other
        /// value leaves the code empty.
        /// </summary>
        private string BuildUdpSerivceStartInformation()
        {
            string direction = string.Empty;
            switch (Direction)
            {
                case UdpDirection2.Receive:
                    direction = "FC";
                    break;
                case UdpDirection2.Send:
                    direction = "FS";
                    break;
                case UdpDirection2.FullDuplex:
                    direction = "FD";
                    break;
            }

            // For example: CLIENTDIRECTION:FS;DURATION:7;NUM_PACKETS:133;MSG_SIZE:938 followed by
            // the two local UDP ports. A fractional duration is written with the current culture's
            // decimal separator.
            return "CLIENT" + "" + "DIRECTION:" + direction + ";" + 
                "DURATION:" + Duration.TotalSeconds + ";" +
                "NUM_PACKETS:" + NumberOfPackets + ";" +
                "MSG_SIZE:" + PacketSize + ";" +
                "UDPSENDPORT:" + m_socketHandler.LocalUdpSendPort +
                ";" + "UDPRECEIVEPORT:" + m_socketHandler.LocalUdpReceivePort;
        }

        /// <summary>
        /// Clears old statistics for the callbacks.
        /// </summary>
        private void ClearOldStatistics()
        {
            // Resets the packet and byte counters on both sides, including the full-duplex copies.
            // The Best values and the stored total times are kept.
            m_udpStatistics.PacketsSent = 0;
            m_udpStatistics.PacketsReceived = 0;
            m_udpStatistics.PacketsUNSent = 0;
            m_udpStatistics.BytesSent = 0;
            m_udpStatistics.BytesReceived = 0;
            m_udpStatistics.PacketsSentServerFullDuplex = 0;
            m_udpStatistics.PacketsReceivedServerFullDuplex = 0;
            m_udpStatistics.PacketsUNSentServerFullDuplex = 0;
            m_udpStatistics.BytesReceivedServerFullDuplex = 0;
            m_udpStatistics.BytesSentServerFullDuplex = 0;
            m_udpStatistics.BytesReceivedClientFullDuplex = 0;
            m_udpStatistics.BytesSentClientFullDuplex = 0;
            m_udpStatistics.PacketsReceivedClientFullDuplex = 0;
            m_udpStatistics.PacketsSentClientFullDuplex = 0;
            m_udpStatistics.PacketsUNSentClientFullDuplex = 0;

            // Resets both stopwatches, so the next run's receive and send times start from zero.
            m_stopWatchReceive.Reset();
            m_stopWatchSend.Reset();
        }

        #endregion

        #region Privates properties

        /// <summary>
        /// Gets or sets the DispatcherQueue used to handle notification 
        /// messages internally.
        /// </summary>
        internal DispatcherQueue Queue { get; set; }

        /// <summary>
        /// ExceptionCallback
        /// </summary>
        private Action<string> ExceptionCallback { get; set; }

        #endregion

        #endregion
    }
}
