/*
 * Connects over TCP to a host and port and runs that connection as an HDLC port, driven by the
 * base class's activate, deactivate, write and dispose hooks. OnActivate connects synchronously
 * through Connect, waiting up to five seconds. TryOpenPort makes the same attempt as a CCR
 * iterator and posts whether a connected socket appeared within three seconds. The Connected
 * callback completes a connect, wraps the socket in a NetworkStream and starts the read loop. Each
 * finished read reaches OnPortData, which fills portBuffer, restarts the inactivity timer, hands
 * the buffer to SendData and issues the next read. A missing stream, a failed read start, most
 * read errors and sixty seconds without data all call Abort, which reports a port error and closes
 * the stream and socket so that a later activation can connect afresh.
 */
namespace NORRIRA.Equipment.Qualcomm.Port
{
    using Causality = Microsoft.Ccr.Core.Causality;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Sockets;
    using System.Threading.Tasks;
    using System.Timers;

    using Microsoft.Ccr.Core;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;

    /// <summary>
    ///     Defines the HdlcNetworkPort class.
    /// </summary>
    public class HdlcNetworkPort : HdlcBase
    {
        #region Constants and Fields

        /// <summary>
        ///     The default size of the hdlc network port buffers that are used
        ///     for data transfer with the port.
        /// </summary>
        private const int DefaultBufferSize = 4096;

        /// <summary>
        ///     Time to synchronously wait for connect to complete.
        /// </summary>
        private const int WaitForConnect = 3000;

        /// <summary>
        ///     Port host name or IP number to connect to.
        /// </summary>
        private readonly string host;

        /// <summary>
        ///     Port local port number or connection number.
        /// </summary>
        private readonly int port;

        /// <summary>
        ///     Port connection.
        /// </summary>
        private Socket socket;

        /// <summary>
        ///     Gets or sets the stream corresponding to the network port
        ///     settings, used to read and write data.
        /// </summary>
        private NetworkStream stream;

        /// <summary>
        ///     Buffer for port data.
        /// </summary>
        private readonly Data portBuffer;

        /// <summary>
        ///     Timer to abort connection if there are no incoming data.
        /// </summary>
        private Timer inactivityTimer;

        /// <summary>
        ///     Nbr of seconds without incoming data before connection is aborted.
        /// </summary>
        private TimeSpan inactivityTimeout;

        #endregion

        /// <summary>
        ///     Initializes a new instance of the HdlcNetworkPort class.
        /// </summary>
        /// <param name="host">
        ///     Host name or IP address.
        /// </param>
        /// <param name="port">
        ///     The network port.
        /// </param>
        public HdlcNetworkPort(string host, int port)
            : this(host, port, DefaultBufferSize)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the HdlcNetworkPort class.
        /// </summary>
        /// <param name="host">
        ///     The host name or IP address.
        /// </param>
        /// <param name="port">
        ///     The port number.
        /// </param>
        /// <param name="bufferSize">
        ///     The size of the port;s buffers.
        /// </param>
        public HdlcNetworkPort(string host, int port, int bufferSize)
        {
            // The timeout is fixed at sixty seconds here, and nothing shown changes it afterwards;
            // OnActivate reads it to size the inactivity timer, and the timeout trace message
            // reports it in milliseconds.
            this.inactivityTimeout = TimeSpan.FromSeconds(60);
            this.host = host;
            this.port = port;

            // portBuffer is created once with bufferSize bytes and reused for every read.
            // OnActivate and OnDeactivate clear it, and EndRead sets its Count to the byte count
            // of the last read, so SendData is handed only that read's bytes.
            this.portBuffer = new Data(bufferSize);
        }

        /// <summary>
        ///     Gets a value indicating whether this port is activated.
        /// </summary>
        public override bool IsActivated
        {
            get 
            {
                // Activation state comes from the socket rather than a stored flag. It is false
                // once Abort or OnDeactivate has nulled the socket, and also whenever
                // Socket.Connected reports false, which reflects the socket's state as of its last
                // operation.
                return this.socket != null && this.socket.Connected;
            }
        }

        /// <summary>
        ///     The try open port.
        /// </summary>
        /// <param name="responsePort">
        ///     The response port.
        /// </param>
        /// <param name="queue">
        ///     The queue.
        /// </param>
        /// <returns>
        ///     The <see cref="IEnumerator"/>.
        /// </returns>
        public IEnumerator<ITask> TryOpenPort(Port<bool> responsePort, DispatcherQueue queue)
        {
            // Exceptions raised under the causality added below are posted here and passed to
            // InProgressAbort, which only traces them.
            Port<Exception> exceptionPort = new Port<Exception>();
            // BeginConnect posts its IAsyncResult to iarPort, because iarPort.Post is its
            // completion callback; timeoutPort receives the timer's DateTime after WaitForConnect
            // milliseconds.
            Port<IAsyncResult> iarPort = new Port<IAsyncResult>();
            Port<DateTime> timeoutPort = new Port<DateTime>();
            Causality causality = new Causality("IAsyncResult", exceptionPort);
            // Adding the causality to the dispatcher scope routes exceptions from the handlers
            // that follow to exceptionPort instead of letting them escape.
            Dispatcher.AddCausality(causality);

            // The handler delegates capture portIsOpen and the iterator reads it after the choice,
            // so the value posted at the end is whatever the winning branch left, or false by
            // default.
            bool portIsOpen = false;
            // A temporary socket is used so that this.socket is replaced only after a connect has
            // succeeded; on timeout or failure this.socket is left as it was.
            Socket tempSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // The socket is passed as the async state, and Connected reads it back from
            // AsyncState.
            IAsyncResult iar = tempSocket.BeginConnect(this.host, this.port, iarPort.Post, tempSocket);

            // The receive is not persistent, so only the first exception posted is handled.
            Arbiter.Activate(queue, Arbiter.Receive(false, exceptionPort, this.InProgressAbort));
            queue.EnqueueTimer(TimeSpan.FromMilliseconds(WaitForConnect), timeoutPort);

            // Arbiter.Choice runs only the first receiver to fire and drops the other, so the
            // iterator resumes after exactly one of two events: the connect completing or the 3000
            // ms timer. Example: if the host answers in 200 ms, the connect branch runs and the
            // later timer post is ignored. If it takes 4 s, the timeout branch runs and portIsOpen
            // stays false.
            yield return Arbiter.Choice(
                Arbiter.Receive(
                    false,
                    iarPort,
                    delegate(IAsyncResult ia)
                        {
                            try
                            {
                                // Connected shows whether the asynchronous connect succeeded; if
                                // it failed, the socket is not stored and false is posted.
                                portIsOpen = tempSocket.Connected;
                                if (portIsOpen)
                                {
                                    // The socket is stored before Connected is called because
                                    // Connected builds its NetworkStream from this.socket, not
                                    // from its IAsyncResult.
                                    this.socket = tempSocket;
                                    this.Connected(ia);
                                }
                            }
                            catch (SocketException socketError)
                            {
                                Tracer.Write(
                                    TraceCategory.Equipment, 
                                    TraceEventType.Warning, 
                                    "HdlcNetworkPort open port {0} threw exception {1}",
                                    this.host, 
                                    socketError);
                            }
                        }),
                Arbiter.Receive(
                    false,
                    timeoutPort,
                    delegate(DateTime dt)
                        {
                            try
                            {
                                // On timeout, EndConnect blocks until the pending connect
                                // completes or fails, and a failure surfaces as a SocketException
                                // that is only traced. portIsOpen stays false in this branch even
                                // if the connect then succeeds, and tempSocket is never stored.
                                tempSocket.EndConnect(iar);
                            }
                            catch (SocketException socketError)
                            {
                                Tracer.Write(
                                    TraceCategory.Equipment, 
                                    TraceEventType.Warning, 
                                    "HdlcNetworkPort open port {0} threw exception {1}",
                                    this.host, 
                                    socketError);
                            }
                        }));

            // The post comes after the choice, so each call produces one result, and it is true
            // only when the connect branch found a connected socket.
            responsePort.Post(portIsOpen);
        }

        /// <summary>
        ///     Method executed when port is disposed.
        /// </summary>
        /// <param name="disposing">
        ///     Value indicating if the base or this implementation is calling OnDispose.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            // Managed resources are released only when disposing is true; the base OnDispose runs
            // in every case, last.
            if (disposing)
            {
                // Deactivation runs only while the socket reports connected, so a port whose
                // socket is already gone skips straight to timer cleanup.
                if (this.IsActivated)
                {
                    this.Deactivate();
                }

                // OnDeactivate only stops the timer and detaches its handler, so this is where the
                // timer is released; nulling it keeps it from being disposed twice.
                if (this.inactivityTimer != null)
                {
                    this.inactivityTimer.Stop();
                    this.inactivityTimer.Elapsed -= this.OnIncomingDataTimeoutElapsed;
                    this.inactivityTimer.Dispose();
                    this.inactivityTimer = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        ///     Method executed when port is activated.
        /// </summary>
        /// <returns>
        ///     Value indicating if port was successfully activated.
        /// </returns>
        protected override bool OnActivate()
        {
            // Clearing the buffer first drops any bytes left from a previous connection.
            this.portBuffer.Clear();
            // Connect blocks for up to five seconds, and on success the read loop has already been
            // started by the Connected callback.
            bool success = this.Connect();

            // The timer is created only while the field is null. System.Timers.Timer takes its
            // interval in milliseconds, here 60000, and by default fires repeatedly at that
            // interval while running.
            if (success && this.inactivityTimer == null)
            {
                this.inactivityTimer = new Timer(this.inactivityTimeout.TotalMilliseconds);
                this.inactivityTimer.Elapsed += this.OnIncomingDataTimeoutElapsed;
                // Starting the timer here counts silence from connect time, and each completed
                // read in OnPortData restarts the count.
                this.inactivityTimer.Start();
            }

            return success;
        }

        /// <summary>
        ///     Method executed when port is deactivated.
        /// </summary>
        protected override void OnDeactivate()
        {
            // The buffer is cleared before teardown so that nothing from this connection carries
            // into the next activation.
            this.portBuffer.Clear();

            if (this.socket != null)
            {
                // Shutdown is attempted only on a connected socket, and its failures are traced
                // while disposal still goes ahead.
                if (this.socket.Connected)
                {
                    try
                    {
                        this.socket.Shutdown(SocketShutdown.Both);
                    }
                    catch (SocketException e)
                    {
                        Tracer.Write(
                                TraceCategory.Equipment, 
                                TraceEventType.Error, 
                                "Network port for host {0} shutting down socket threw exception {1}", 
                                this.host, 
                                e.Message);
                    }
                    catch (ObjectDisposedException ode)
                    {
                        Tracer.Write(
                                TraceCategory.Equipment, 
                                TraceEventType.Error, 
                                "Network port for host {0} shutting down socket threw exception {1}", 
                                this.host, 
                                ode.Message);
                    }
                }

                try
                {
                    this.socket.Dispose();
                }
                catch (ObjectDisposedException ode)
                {
                    Tracer.Write(
                            TraceCategory.Equipment, 
                            TraceEventType.Warning, 
                            "Network port for host {0} disposing of socket threw exception {1}", 
                            this.host, 
                            ode.Message);
                }

                // Nulling the socket makes IsActivated false and lets a later Connect create a new
                // socket instead of reusing this one.
                this.socket = null;
            }

            if (this.stream != null)
            {
                // The stream wraps the socket disposed above and is released and nulled here, so
                // BeginRead and EndRead treat the port as having no stream.
                this.stream.Dispose();
                this.stream = null;
            }

            // The timer is stopped and its handler detached, but the timer object is kept until
            // OnDispose, so OnActivate finds the field non-null.
            if (this.inactivityTimer != null)
            {
                this.inactivityTimer.Stop();
                this.inactivityTimer.Elapsed -= this.OnIncomingDataTimeoutElapsed;
            }
        }

        /// <summary>
        ///     Executed when data should be written to the port.
        /// </summary>
        /// <param name="frame">
        ///     The <code>Frame</code> to write to the port.
        /// </param>
        protected override void OnWrite(Data frame)
        {
            try
            {
                // Sends frame.Count bytes from the start of the frame's internal array, so any
                // bytes past Count in that array are not sent. Exceptions of the four caught types
                // are traced and swallowed, so a failed write neither reaches the caller nor
                // triggers Abort.
                this.socket.Send(frame.GetInternalData(), 0, frame.Count, SocketFlags.None);
            }
            catch (ArgumentNullException nullException)
            {
                Tracer.Write(
                        TraceCategory.Equipment, 
                        TraceEventType.Error, 
                        "Network port for host {0} write threw exception {1}", 
                        this.host, 
                        nullException.Message);
            }
            catch (ArgumentOutOfRangeException argumentOutOfRange)
            {
                Tracer.Write(
                        TraceCategory.Equipment, 
                        TraceEventType.Error, 
                        "Network port for host {0} write threw exception {1}", 
                        this.host, 
                        argumentOutOfRange.Message);
            }
            catch (SocketException socketError)
            {
                Tracer.Write(
                        TraceCategory.Equipment, 
                        TraceEventType.Error, 
                        "Network port for host {0} write threw exception {1}", 
                        this.host, 
                        socketError.Message);
            }
            catch (ObjectDisposedException ode)
            {
                Tracer.Write(
                        TraceCategory.Equipment, 
                        TraceEventType.Error, 
                        "Network port for host {0} write threw exception {1}", 
                        this.host, 
                        ode.Message);
            }
        }

        /// <summary>
        ///     Triggered when data is available from the port.
        /// </summary>
        /// <param name="result">
        ///     Number of bytes read from stream.
        ///     -or-
        ///     Port is out of data.
        /// </param>
        protected override void OnPortData(System.Threading.Tasks.Task<int> result)
        {
            // The read loop continues only while the socket is connected and EndRead reports
            // success; otherwise no further read is issued here and the loop ends.
            if (this.IsActivated)
            {
                // EndRead sets portBuffer.Count from the finished read. A read that returns 0
                // bytes still counts as success, so Count becomes 0, the timer restarts and
                // another read begins.
                if (this.EndRead(result))
                {
                    if (this.inactivityTimer != null)
                    {
                        // Restart the timeout timer
                        this.inactivityTimer.Stop();
                        // Stop followed by Start restarts the countdown from the full interval, so
                        // the timeout measures the time since the last completed read rather than
                        // since activation.
                        this.inactivityTimer.Start();
                    }

                    // SendData is handed portBuffer itself, and the read started next reuses the
                    // same buffer.
                    this.SendData(this.portBuffer);
                    // If the next read cannot be started, BeginRead calls Abort.
                    this.BeginRead();
                }
            }
        }

        /// <summary>
        ///     Opens the network port for communication.
        /// </summary>
        /// <returns>
        ///     If opening succeeded.
        /// </returns>
        private bool Connect()
        {
            bool portIsOpen = false;
            // When a socket already exists, no new connect is attempted and the result is simply
            // that socket's Connected state, for example true after a successful TryOpenPort.
            if (this.socket == null)
            {
                try
                {
                    this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                }
                catch (SocketException socketError)
                {
                    Tracer.Write(
                        TraceCategory.Equipment,
                        TraceEventType.Error,
                        "HdlcNetworkPort.Connect of port to {0} threw SocketException {1}",
                        socketError.Message);
                }

                // The socket is null here only if its constructor threw.
                if (this.socket != null)
                {
                    try
                    {
                        // Connected is the completion callback, so it runs when the connect
                        // finishes, whether or not it succeeded, and it creates the stream and
                        // starts reading.
                        IAsyncResult iar = this.socket.BeginConnect(this.host, this.port, Connected, this.socket);
                        // Waits up to five seconds, and the WaitOne result is ignored; the outcome
                        // comes from Socket.Connected. Example: a host that answers in 2 s yields
                        // true. One that needs 7 s yields false here while the connect stays
                        // pending and Connected still runs when it finishes.
                        iar.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5));
                        portIsOpen = this.socket.Connected;
                    }
                    catch (ArgumentNullException argNull)
                    {
                        Tracer.Write(
                            TraceCategory.Equipment,
                            TraceEventType.Error,
                            "Network port {0} connect threw exception {1}",
                            this.host,
                            argNull.Message);
                    }
                    catch (NotSupportedException notSup)
                    {
                        Tracer.Write(
                            TraceCategory.Equipment,
                            TraceEventType.Error,
                            "Network port {0} connect threw exception {1}",
                            this.host,
                            notSup.Message);
                    }
                    catch (ObjectDisposedException objDisp)
                    {
                        Tracer.Write(
                            TraceCategory.Equipment,
                            TraceEventType.Error,
                            "Network port {0} connect threw exception {1}",
                            this.host,
                            objDisp.Message);
                    }
                    catch (InvalidOperationException ioe)
                    {
                        Tracer.Write(
                            TraceCategory.Equipment,
                            TraceEventType.Error,
                            "Network port {0} connect threw exception {1}",
                            this.host,
                            ioe.Message);
                    }
                    catch (ArgumentOutOfRangeException aor)
                    {
                        Tracer.Write(
                            TraceCategory.Equipment,
                            TraceEventType.Error,
                            "Network port {0} connect threw exception {1}",
                            this.host,
                            aor.Message);
                    }
                }
            }
            else
            {
                // An existing socket is reported as it stands, without reconnecting, so a socket
                // that is no longer connected yields false until Abort or OnDeactivate clears it.
                portIsOpen = this.socket.Connected;
            }

            return portIsOpen;
        }

        /// <summary>
        ///     Connected callback.
        /// </summary>
        /// <param name="iar">
        ///     The iar.
        /// </param>
        private void Connected(IAsyncResult iar)
        {
            // Both BeginConnect calls pass the socket being connected as the async state, so the
            // cast holds for either caller.
            Socket tempSocket = (Socket)iar.AsyncState;

            try
            {
                // EndConnect finishes the operation. Any of the listed failures is traced, and the
                // method still goes on to create the stream.
                tempSocket.EndConnect(iar);
            }
            catch (ArgumentNullException argumentNull)
            {
                Tracer.Write(
                    TraceCategory.Equipment, 
                    TraceEventType.Error, 
                    "Network port to host {0} connect threw exception: {1}", 
                    this.host, 
                    argumentNull.Message);
            }
            catch (ArgumentException argumentError)
            {
                Tracer.Write(
                    TraceCategory.Equipment, 
                    TraceEventType.Error, 
                    "Network port for host {0} connect threw exception: {1}", 
                    this.host, 
                    argumentError.Message);
            }
            catch (ObjectDisposedException objectDisposed)
            {
                Tracer.Write(
                    TraceCategory.Equipment, 
                    TraceEventType.Error, 
                    "Network port for host {0} connect threw exception: {1}", 
                    this.host, 
                    objectDisposed.Message);
            }
            catch (InvalidOperationException invalidError)
            {
                Tracer.Write(
                    TraceCategory.Equipment, 
                    TraceEventType.Error, 
                    "Network port for host {0} connect threw exception: {1}", 
                    this.host, 
                    invalidError.Message);
            }
            catch (SocketException socketError)
            {
                Tracer.Write(
                    TraceCategory.Equipment, 
                    TraceEventType.Error, 
                    "Network port for host {0} connect threw exception: {1}", 
                    this.host, 
                    socketError.Message);
            }

            try
            {
                // The stream is built on this.socket, which both callers have set to the socket
                // being connected. If that socket is not connected, the constructor throws
                // IOException and the stream stays null.
                this.stream = new NetworkStream(this.socket);
            }
            catch (ArgumentNullException argEx)
            {
                Tracer.Write(
                    TraceCategory.Equipment, 
                    TraceEventType.Error, 
                    "Network port for host {0} connect threwArgumentNullException: {1}", 
                    this.host, 
                    argEx.Message);
                this.stream = null;
            }
            catch (IOException ioEx)
            {
                Tracer.Write(
                    TraceCategory.Equipment, 
                    TraceEventType.Error, 
                    "Network port for host {0} connect threnIOException: {1}", 
                    this.host, 
                    ioEx.Message);
                this.stream = null;
            }
            
            // BeginRead runs even when no stream could be created; a null stream makes it call
            // Abort, so a failed connect ends in a reported port error and a closed socket.
            this.BeginRead();
        }

        /// <summary>
        ///     Causes the port to check for incoming data.
        /// </summary>
        /// <returns>
        ///     Value indicating success.
        /// </returns>
        private bool BeginRead()
        {
            // The three-argument BeginRead overload belongs to the base class. Its false result, a
            // missing stream or a missing buffer each lead to Abort, so a false return always
            // comes with the connection already torn down.
            bool success = true;
            if (this.stream != null && this.portBuffer != null)
            {
                if (!this.BeginRead(this.stream, this.portBuffer, this.host))
                {
                    success = false;
                    this.Abort();
                }
            }
            else
            {
                success = false;
                this.Abort();
            }

            return success;
        }

        /// <summary>
        ///     Method executed when a read operation has been completed.
        /// </summary>
        /// <param name="result">
        ///     The result of the asynchronous data--read operation.
        /// </param>
        /// <returns>
        ///     A value indicating if the read was successful.
        /// </returns>
        private bool EndRead(System.Threading.Tasks.Task<int> result)
        {
            bool success = true;

            // Without a stream the read counts as failed, and neither the buffer nor the task is
            // touched.
            if (this.stream != null)
            {
                try
                {
                    // Result blocks until the task finishes and rethrows any fault wrapped in an
                    // AggregateException; on success, Count becomes the number of bytes just read.
                    this.portBuffer.Count = result.Result;
                }
                catch (AggregateException ae)
                {
                    // Handle calls the lambda once per inner exception. Returning true marks that
                    // exception handled, while any false makes Handle throw a new
                    // AggregateException of the unhandled ones out through EndRead and OnPortData.
                    ae.Handle(
                        e =>
                            {
                                // This ArgumentNullException branch returns early, so it calls
                                // Abort itself rather than reaching the shared Abort below.
                                if (e is ArgumentNullException)
                                {
                                    Tracer.Write(
                                    TraceCategory.Equipment,
                                    TraceEventType.Error,
                                    "Network port to host {0} read threw ArgumentNullException: {1}",
                                    this.host,
                                    e.Message);

                                    success = false;
                                    this.Abort();
                                    return true;
                                }

                                // ArgumentOutOfRangeException is the one handled case without
                                // Abort: the read is marked failed, so OnPortData stops reading,
                                // but the socket and stream stay open.
                                if (e is ArgumentOutOfRangeException)
                                {
                                    Tracer.Write(
                                        TraceCategory.Equipment,
                                        TraceEventType.Error,
                                        "Network port to host {0} read threw ArgumentOutOfRangeException: {1}",
                                        this.host,
                                        e.Message);

                                    success = false;
                                    return true;
                                }

                                // ObjectDisposedException and IOException set the failure flag and
                                // fall through to the shared Abort.
                                if (e is ObjectDisposedException)
                                {
                                    Tracer.Write(
                                        TraceCategory.Equipment,
                                        TraceEventType.Error,
                                        "Network port to host {0} read threw ObjectDisposedException: {1}",
                                        this.host,
                                        e.Message);

                                    success = false;
                                }
                                else if (e is IOException)
                                {
                                    Tracer.Write(
                                        TraceCategory.Equipment,
                                        TraceEventType.Error,
                                        "Network port to host {0} read threw IOException: {1}",
                                        this.host,
                                        e.Message);

                                    success = false;
                                }
                                else
                                {
                                    // Any other exception type is left unhandled, so Handle
                                    // rethrows it.
                                    return false;
                                }

                                this.Abort();
                                return true;
                            });
                }
            }
            else
            {
                success = false;
            }

            // A true result means the buffer's Count holds a fresh byte count.
            return success;
        }

        /// <summary>
        ///     If something goes horribly wrong we abort, i.e. shutdown and close socket.
        ///     The object is still existing and could connect after another "activate".
        /// </summary>
        private void Abort()
        {
            // The error is reported before teardown, so listeners hear of it even if the cleanup
            // below throws something that is not caught.
            this.SendPortError();

            if (this.stream != null)
            {
                try
                {
                    // The stream is released before the socket it wraps, and an
                    // UnauthorizedAccessException during disposal is traced without stopping
                    // socket cleanup.
                    this.stream.Dispose();
                }
                catch (UnauthorizedAccessException ex)
                {
                    Tracer.Write(
                        TraceCategory.Equipment,
                        TraceEventType.Error,
                        "Network port to host {0} stream read threw UnauthorizedAccessException: {1}",
                        this.host,
                        ex.Message);
                }

                this.stream = null;
            }

            if (this.socket != null)
            {
                // As in OnDeactivate, shutdown is attempted only on a connected socket, and its
                // failures are traced.
                if (this.socket.Connected)
                {
                    try
                    {
                        this.socket.Shutdown(SocketShutdown.Both);
                    }
                    catch (SocketException e)
                    {
                        Tracer.Write(
                                TraceCategory.Equipment,
                                TraceEventType.Error,
                                "Network port for host {0} shutting down socket threw exception {1}",
                                this.host,
                                e.Message);
                    }
                    catch (ObjectDisposedException ode)
                    {
                        Tracer.Write(
                                TraceCategory.Equipment,
                                TraceEventType.Error,
                                "Network port for host {0} shutting down socket threw exception {1}",
                                this.host,
                                ode.Message);
                    }
                }

                // Close runs whether or not shutdown succeeded, and nulling the socket makes
                // IsActivated false so that a later activation can build a new socket. Abort
                // leaves the inactivity timer and portBuffer as they are.
                this.socket.Close();
                this.socket = null;
            }
        }

        /// <summary>
        ///     Executed when too much time has passed since last incoming data.
        /// </summary>
        /// <param name="sender">
        ///     The object raising the event.
        /// </param>
        /// <param name="e">
        ///     Elapsed time information.
        /// </param>
        private void OnIncomingDataTimeoutElapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers raises Elapsed on a thread-pool thread, so this Abort can run at the
            // same time as read completions. The message reports the configured timeout, 60000 ms.
            Tracer.Write(
                TraceCategory.Equipment,
                TraceEventType.Warning, 
                "Did not receive any data from port in {0} ms - aborting connection to host {1}:{2}.", 
                this.inactivityTimeout.TotalMilliseconds, 
                this.host, 
                this.port);
            this.Abort();
        }

        /// <summary>
        ///     The InProgress abort.
        /// </summary>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void InProgressAbort(Exception e)
        {
            // The exception is only traced; this handler neither closes the socket nor posts to
            // TryOpenPort's response port.
            Tracer.Write(
                    TraceCategory.Equipment, 
                    TraceEventType.Error, 
                    "Network port to host {0} InProgress method aborted with exception: {1}", 
                    this.host,
                    e);
        }
    }
}
