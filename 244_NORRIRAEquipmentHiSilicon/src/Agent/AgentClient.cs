/*
 * Manages a link to an agent over four TCP sockets: a command and a data channel for LTE (also
 * used for TDS and NR) and a command and a data channel for GU. Connect opens all four, starts one
 * asynchronous receive loop per socket and sends an authorization request. Replies on the LTE
 * command channel drive a chain of steps: authorization ack, UE channel information request, port
 * unbind requests, port bind requests, ending in Connected or ConnectFailure. Every outgoing frame
 * gets two 0x9F bytes in front. Incoming bytes pass through a per-channel frame splitter and leave
 * as DataReceived for data channels or ResponseReceived for command channels.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Security;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;
using NORRIRA.Equipment.HiSilicon.Frames;

namespace NORRIRA.Equipment.HiSilicon.Agent
{
    /// <summary>
    /// Represents agent client
    /// </summary>
    public partial class AgentClient : IAgent, IDisposable
    {
        #region Member data

        /// <summary>
        /// The communication delimiter consists of two bytes of 0x9F code
        /// </summary>
        private const byte HalfDelimiter = 0x9F;

        /// <summary>
        /// Index of LTE Agent command port
        /// </summary>
        private const int LteCommandPortIndex = 0;

        /// <summary>
        /// Index of LTE Agent data port
        /// </summary>
        private const int LteDataPortIndex = 1;

        /// <summary>
        /// Index of GU Agent command port
        /// </summary>
        private const int GuCommandPortIndex = 2;

        /// <summary>
        /// Index of GU Agent data port
        /// </summary>
        private const int GuDataPortIndex = 2;

        /// <summary>
        /// The event raised when Connected to device successfully
        /// </summary>
        public event ConnectedEventHandler Connected;

        /// <summary>
        /// The event raised when connection failure
        /// </summary>
        public event ConnectionFailureEventHandler ConnectFailure;

        /// <summary>
        /// The event raised when Disconnected
        /// </summary>
        public event DisconnectedEventHandler Disconnected;

        /// <summary>
        /// The event raised when data received
        /// </summary>
        public event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// The event raised when response received
        /// </summary>
        public event ResponseReceivedEventHandler ResponseReceived;

        /// <summary>
        /// The socket for sending and receiving messages on command channel of Long Term Evolution
        /// </summary>
        private Socket lteCommandSocket;

        /// <summary>
        /// The socket for sending and receiving messages on data channel of Long Term Evolution
        /// </summary>
        private Socket lteDataSocket;

        /// <summary>
        /// The socket for sending and receiving messages on command channel of Universal Mobile Telecommunication Service and Global System for Mobile Communication
        /// </summary>
        private Socket guCommandSocket;

        /// <summary>
        /// The socket for sending and receiving messages on data channel of Universal Mobile Telecommunication Service and Global System for Mobile Communication
        /// </summary>
        private Socket guDataSocket;

        /// <summary>
        /// The endpoint of the remote device's command channel on Long Term Evolution
        /// </summary>
        private readonly IPEndPoint lteCommandEndPoint;

        /// <summary>
        /// The endpoint of the remote device's data channel on Long Term Evolution
        /// </summary>
        private readonly IPEndPoint lteDataEndPoint;

        /// <summary>
        /// The endpoint of the remote device's command channel on Universal Mobile Telecommunication Service and Global System for Mobile Communication
        /// </summary>
        private readonly IPEndPoint guCommandEndPoint;

        /// <summary>
        /// The endpoint of the remote device's data channel on Universal Mobile Telecommunication Service and Global System for Mobile Communication
        /// </summary>
        private readonly IPEndPoint guDataEndPoint;

        /// <summary>
        /// The HiSilicon frame slitter for LTE command channel
        /// </summary>
        private readonly HiSiliconFrameSplitter lteCommandFrameSplitter;

        /// <summary>
        /// The HiSilicon frame slitter for LTE data channel
        /// </summary>
        private readonly HiSiliconFrameSplitter lteDataFrameSplitter;

        /// <summary>
        /// The HiSilicon frame slitter for GU command channel
        /// </summary>
        private readonly HiSiliconFrameSplitter guCommandFrameSplitter;

        /// <summary>
        /// The HiSilicon frame slitter for GU data channel
        /// </summary>
        private readonly HiSiliconFrameSplitter guDataFrameSplitter;

        /// <summary>
        /// Agent connection information
        /// </summary>
        private AgentChannelConnectionInformation channelConnectionInformation;

        /// <summary>
        /// Information of UE obtained by AT port
        /// </summary>
        private AgentEquipmentChannelInformation ueChannelInformation;
        
        /// <summary>
        /// The serial port of UE obtained by AT port
        /// </summary>
        private int atPort;
        #endregion

        #region Member properties

        /// <summary>
        /// Gets ChannelConnectionInformation
        /// </summary>
        public AgentChannelConnectionInformation ChannelConnectionInformation
        {
            // Null until a 112-byte channel information reply starting with 0x10 is parsed on the
            // LTE command channel; IsConnected treats null as not connected.
            get { return channelConnectionInformation; }

            private set { channelConnectionInformation = value; }
        }

        /// <summary>
        /// Gets Channel Information Of UE
        /// </summary>
        public AgentEquipmentChannelInformation UeChannelInformation
        {
            // Null until a successful UE information reply is parsed; the unbind acknowledgement
            // handler reads its PortBindList, so that reply must come first.
            get { return ueChannelInformation; }

            private set { ueChannelInformation = value; }
        }

        /// <summary>
        /// Gets or Sets AtPort
        /// </summary>
        public int AtPort
        {
            // Passed into the UE channel information parser when its reply arrives, so it must be
            // set before the handshake started by Connect reaches that step.
            get { return atPort; }
            set { atPort = value; }
        }
        #endregion

        #region Constructors

        #endregion

        #region Member functions

        /// <summary>
        /// Connects the Agent
        /// </summary>
        public bool Connect()
        {
            // Stays false unless every step in the try block finishes; a true result means the
            // sockets are up, not that the handshake has succeeded.
            bool isSucceeded = false;
            try
            {
                // All four sockets are created before any connect. A later failure therefore
                // leaves the earlier sockets assigned, and Disconnect or Dispose closes whichever
                // exist.
                lteCommandSocket = new Socket(AddressFamily.InterNetwork,
                    SocketType.Stream, ProtocolType.Tcp);
                lteDataSocket = new Socket(AddressFamily.InterNetwork,
                    SocketType.Stream, ProtocolType.Tcp);

                guCommandSocket = new Socket(AddressFamily.InterNetwork,
                    SocketType.Stream, ProtocolType.Tcp);
                guDataSocket = new Socket(AddressFamily.InterNetwork,
                    SocketType.Stream, ProtocolType.Tcp);

                // The data-channel receive loops size each read buffer from ReceiveBufferSize, so
                // this also caps one completion at 65535 bytes. Command sockets keep the default
                // size.
                lteDataSocket.ReceiveBufferSize = 65535;
                guDataSocket.ReceiveBufferSize = 65535;
                // NoDelay turns off Nagle coalescing, so small frames on the data sockets go out
                // without waiting for more bytes.
                lteDataSocket.NoDelay = true;
                lteDataSocket.ReceiveTimeout = 1000;// Avoid the data transmitter to be jammed
                guDataSocket.NoDelay = true;
                guDataSocket.ReceiveTimeout = 1000;// Avoid the data transmitter to be jammed

                // The connects run one after another and block. If one throws, the remaining
                // sockets are never connected and no receive loop starts.
                lteCommandSocket.Connect(lteCommandEndPoint);
                lteDataSocket.Connect(lteDataEndPoint);

                guCommandSocket.Connect(guCommandEndPoint);
                guDataSocket.Connect(guDataEndPoint);

                // The receive loops start only after all four connects succeed and before the
                // authorization request goes out, so a receive is already pending when its reply
                // arrives.
                WaitForLteCommandChannelResponseAsync();
                WaitForLteDataChannelResponseAsync();
                WaitForGuCommandChannelResponseAsync();
                WaitForGuDataChannelResponseAsync();

                // SendCommand routes this request by its CatMode; its return value is not checked
                // here. The handshake result arrives later through the Connected or ConnectFailure
                // event.
                SendCommand(new AgentAuthRequest(ProtocolVersion.Version710));

                isSucceeded = true;
            }
            catch (ArgumentNullException ex)
            {
                // Each caught exception is traced and leaves isSucceeded false; exception types
                // not listed here reach the caller.
                Tracer.Write(TraceCategory.Request, TraceEventType.Error,
                    "Fail to connect the Agent due to invalid argument, error = {0}", ex.Message);
            }
            catch (ObjectDisposedException ex)
            {
                Tracer.Write(TraceCategory.Request, TraceEventType.Error,
                    "Fail to connect the Agent due to disposed socket, error = {0}", ex.Message);
            }
            catch (SecurityException ex)
            {
                Tracer.Write(TraceCategory.Request, TraceEventType.Error,
                    "Fail to connect the Agent due to lack of sufficient security permissions, error = {0}", ex.Message);
            }
            catch (SocketException ex)
            {
                Tracer.Write(TraceCategory.Request, TraceEventType.Error,
                    "Fail due to occurring socket exception, error = {0}", ex.Message);
            }

            return isSucceeded;
        }

        /// <summary>
        /// Disconnectss the Agent
        /// </summary>
        public void Disconnect()
        {
            // Each socket is closed and its field set to null. A second call then does nothing,
            // and a receive loop that re-arms afterwards finds no socket and stops with a trace
            // message.
            if (lteCommandSocket != null)
            {
                lteCommandSocket.Close();
                lteCommandSocket = null;
            }

            if (lteDataSocket != null)
            {
                lteDataSocket.Close();
                lteDataSocket = null;
            }

            if (guCommandSocket != null)
            {
                guCommandSocket.Close();
                guCommandSocket = null;
            }

            if (guDataSocket != null)
            {
                guDataSocket.Close();
                guDataSocket = null;
            }

            // Raised only after all four sockets are closed; Dispose closes the same sockets
            // without raising it.
            if (Disconnected != null)
            {
                Disconnected();
            }
        }

        /// <summary>
        /// Whether Connected or not
        /// </summary>
        public bool IsConnected()
        {
            // Reflects only the status parsed from the last channel information reply, not the
            // sockets' own state. It returns false before that reply arrives even when all sockets
            // are connected.
            if (ChannelConnectionInformation != null)
            {
                return ChannelConnectionInformation.ConnectionStatus == ConnectionStatus.Connected;
            }
            else
            {
                return false;
            }
        }        
        
        /// <summary>
        /// Sends command on the command channel
        /// </summary>
        /// <param name="request">Instance of HiSiliconRequestFrame to be sent</param>
        /// <returns>True for successful connection, otherwise false.</returns>
        public bool SendCommand(HiSiliconRequestFrame request)
        {            
            // Only requests whose MessageId equals one of these two values get byte 5 of their
            // data cleared; all other requests are sent unchanged.
            if (request.MessageId == 0x50000030 || request.MessageId == 0x50000060)
            {
                // Add LCH id for skip SMAP Data frame.
                request.Data[5] = 0x00;
            }

            // LTE, TDS and NR all share the LTE command socket. GU uses its own command socket,
            // and any other CatMode returns false without sending.
            if (request.CatMode == CatMode.Lte || request.CatMode == CatMode.Tds || request.CatMode == CatMode.Nr)
            {
                return SendRequestToSocket(request, this.lteCommandSocket);
            }

            if (request.CatMode == CatMode.GU)
            {
                return SendRequestToSocket(request, this.guCommandSocket);
            }
            return false;
        }
        
        /// <summary>
        /// Sends command on the specified command channel
        /// </summary>
        /// <param name="request">LTE agent request frame</param>
        /// <param name="port">Type to indicate command port</param>
        /// <returns>True for successful connection, otherwise false.</returns>
        public bool SendCommand(DataFrame request, ConnectionSocket port)
        {
            // Byte 5 of the frame data is cleared whichever of the four ports is chosen. A port
            // value not matched below returns false and leaves the frame untouched.
            if (port == ConnectionSocket.LteCommandPort)
            {
                request.Data[5] = 0x00;
                return SendRequestToSocket(request, this.lteCommandSocket);
            }

            if (port == ConnectionSocket.LteDataPort)
            {
                request.Data[5] = 0x00;
                return SendRequestToSocket(request, this.lteDataSocket);
            }

            if (port == ConnectionSocket.GuCommandPort)
            {
                request.Data[5] = 0x00;
                return SendRequestToSocket(request, this.guCommandSocket);
            }

            if (port == ConnectionSocket.GuDataPort)
            {
                request.Data[5] = 0x00;
                return SendRequestToSocket(request, this.guDataSocket);
            }

            return false;
        }

        /// <summary>
        /// Clean the resource
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize follows the standard dispose pattern, so a finalizer in a derived
            // class does not run again for an object already cleaned up.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clean the resources
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Sockets are released only when disposing is true; with false nothing is closed.
            if (disposing)
            {
                if (this.lteCommandSocket != null)
                {
                    lteCommandSocket.Close();
                    this.lteCommandSocket = null;
                }

                if (this.lteDataSocket != null)
                {
                    this.lteDataSocket.Close();
                    this.lteDataSocket = null;
                }

                if (this.guCommandSocket != null)
                {
                    this.guCommandSocket.Close();
                    this.guCommandSocket = null;
                }

                if (this.guDataSocket != null)
                {
                    this.guDataSocket.Close();
                    this.guDataSocket = null;
                }
            }
        }

        /// <summary>
        /// Sends the specified request.
        /// </summary>
        private static bool SendRequestToSocket(DataFrame request, Socket commandSocket)
        {
            // A null or disconnected socket returns false with nothing traced.
            if (commandSocket != null && commandSocket.Connected)
            {
                try
                {
                    // The wire frame is the payload with two delimiter bytes in front. For
                    // example, a 30-byte payload becomes a 32-byte array holding 0x9F at index 0
                    // and 1 and the payload at index 2 to 31.
                    Byte[] framesToSend = new Byte[request.Data.GetInternalData().Length + 2];

                    framesToSend[0] = 0x9F;
                    framesToSend[1] = 0x9F;
                    Array.Copy(request.Data.GetInternalData(), 0, framesToSend, 2, request.Data.GetInternalData().Length);

                    // Any positive byte count counts as success; zero falls through to false. Only
                    // SocketException is caught, so other exceptions from Send reach the caller.
                    int bytesSent = commandSocket.Send(framesToSend);
                    if (bytesSent > 0)
                    {
                        return true;
                    }
                }
                catch (SocketException ex)
                {
                    Tracer.Write(TraceCategory.Request, TraceEventType.Error,
                        "Fail to send command, error = {0}", ex.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Arms one asynchronous receive on the LTE data socket with a fresh buffer and a fresh
        /// args object. The completion handler calls this method again, which forms a loop with one
        /// pending receive at a time.
        /// </summary>
        private void WaitForLteDataChannelResponseAsync()
        {
            if (lteDataSocket != null && lteDataSocket.Connected)
            {
                var buffer = new byte[lteDataSocket.ReceiveBufferSize];
                var args = new SocketAsyncEventArgs();
                args.Completed += this.OnLteDataChannelResponseReceived;
                args.SetBuffer(buffer, 0, buffer.Length);

                try
                {
                    // ReceiveAsync returns false when the operation finished synchronously; in
                    // that case Completed is not raised, so the handler is called directly on this
                    // thread.
                    if (!lteDataSocket.ReceiveAsync(args))
                    {
                        this.OnLteDataChannelResponseReceived(this, args);
                    }
                }
                catch (ObjectDisposedException ex)
                {                    
                    // The args are disposed here because no completion handler will run for them,
                    // which ends this channel's receive loop.
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                    "Failed to receive Async data due to lteDataSocket has been disposed, error = {0}", ex.Message);

                    args.Dispose();
                }
                catch (SocketException ex)
                {                    
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                    "Failed to receive Async data due to occurred socket exception, error = {0}", ex.Message);

                    args.Dispose();
                }
            }
            else
            {
                // Reached when Disconnect or Dispose has nulled the socket or it is no longer
                // connected; the loop stops without raising any event.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Failed to receive Async data due to invalid LTE data socket");
            }
        }

        /// <summary>
        /// Same loop as the LTE data version, bound to the GU data socket and its own completion
        /// handler.
        /// </summary>
        private void WaitForGuDataChannelResponseAsync()
        {
            if (guDataSocket != null && guDataSocket.Connected)
            {
                var buffer = new byte[guDataSocket.ReceiveBufferSize];
                var args = new SocketAsyncEventArgs();
                args.Completed += this.OnGuDataChannelResponseReceived;
                args.SetBuffer(buffer, 0, buffer.Length);

                try
                {
                    if (!guDataSocket.ReceiveAsync(args))
                    {
                        this.OnGuDataChannelResponseReceived(this, args);
                    }
                }
                catch (ObjectDisposedException ex)
                {                    
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                    "Failed to receive Async data due to guDataSocket has been disposed, error = {0}", ex.Message);

                    args.Dispose();
                }
                catch (SocketException ex)
                {  
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                    "Failed to receive Async data due to occurred socket exception, error = {0}", ex.Message);
  
                    args.Dispose();
                }
            }
            else
            {                
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Failed to receive Async data due to invalid GU data socket");
            }
        }

        /// <summary>
        /// Unlike the data-channel loops, only null is checked here, not Connected. The buffer uses
        /// the command socket's default ReceiveBufferSize.
        /// </summary>
        private void WaitForLteCommandChannelResponseAsync()
        {
            if (lteCommandSocket != null)
            {
                var buffer = new byte[lteCommandSocket.ReceiveBufferSize];
                var args = new SocketAsyncEventArgs();
                args.Completed += this.OnLteCommandChannelResponseReceived;
                args.SetBuffer(buffer, 0, buffer.Length);

                try
                {
                    // On synchronous completion the handler runs on this thread. That handler
                    // calls back into this method, so consecutive synchronous completions nest one
                    // call deeper each time.
                    if (!lteCommandSocket.ReceiveAsync(args))
                    {
                        this.OnLteCommandChannelResponseReceived(this, args);
                    }
                }
                catch (ObjectDisposedException ex)
                {                    
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                    "Failed to receive Async data due to lteCommandSocket has been disposed, error = {0}", ex.Message);

                    args.Dispose();
                }
                catch (SocketException ex)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                    "Failed to receive Async data due to occurred socket exception, error = {0}", ex.Message);

                    args.Dispose();
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Failed to receive Async data due to invalid LTE command socket");
            }
        }

        /// <summary>
        /// Same loop as the LTE command version, bound to the GU command socket; its frames go only
        /// to ResponseReceived.
        /// </summary>
        private void WaitForGuCommandChannelResponseAsync()
        {
            if (guCommandSocket != null)
            {
                var buffer = new byte[guCommandSocket.ReceiveBufferSize];
                var args = new SocketAsyncEventArgs();
                args.Completed += this.OnGuCommandChannelResponseReceived;
                args.SetBuffer(buffer, 0, buffer.Length);

                try
                {
                    if (!guCommandSocket.ReceiveAsync(args))
                    {
                        this.OnGuCommandChannelResponseReceived(this, args);
                    }
                }
                catch (ObjectDisposedException ex)
                {                    
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                    "Failed to receive Async data due to guCommandSocket has been disposed, error = {0}", ex.Message);

                    args.Dispose();
                }
                catch (SocketException ex)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                    "Failed to receive Async data due to occurred socket exception, error = {0}", ex.Message);

                    args.Dispose();
                }
            }
            else
            {                
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Failed to receive Async data due to invalid GU command socket");
            }
        }

        /// <summary>
        /// Handles a completed LTE data receive. It splits the bytes into frames, raises
        /// DataReceived once with the whole list, then arms the next receive.
        /// </summary>
        private void OnLteDataChannelResponseReceived(object sender, SocketAsyncEventArgs args)
        {
            try
            {
                // Zero bytes, as on a remote close, skips splitting, but the finally block still
                // re-arms the receive.
                if (args.BytesTransferred > 0)
                {
                    // The lock serializes use of this channel's splitter. DataReceived is raised
                    // inside the lock, so a slow subscriber holds up the next completion on this
                    // channel.
                    lock (lteDataFrameSplitter)
                    {
                        var frames = this.lteDataFrameSplitter.SplitIntoFrames(args.Buffer);
                        // An empty list raises nothing, for example when the bytes so far hold
                        // only part of a frame.
                        if (frames.Count > 0)
                        {
                            if (this.DataReceived != null)
                            {
                                this.DataReceived(frames);
                            }
                        }
                    }
                }
            }
            catch (SocketException ex)
            {                
                Tracer.Write(TraceCategory.Request, TraceEventType.Exception,
                "Occurred socket exception when processing the response received from data channel of LTE, error = {0}", ex);
            }
            finally
            {
                // The next receive is armed before this args object is disposed; it runs whether
                // the bytes were handled or an exception was caught.
                this.WaitForLteDataChannelResponseAsync();
                args.Dispose();
            }
        }

        /// <summary>
        /// Same as the LTE data handler but with the GU splitter. Both raise the same DataReceived
        /// event with only the frame list, so the call does not say which channel the frames came
        /// from.
        /// </summary>
        private void OnGuDataChannelResponseReceived(object sender, SocketAsyncEventArgs args)
        {
            try
            {
                if (args.BytesTransferred > 0)
                {
                    lock (guDataFrameSplitter)
                    {
                        var frames = this.guDataFrameSplitter.SplitIntoFrames(args.Buffer);
                        if (frames.Count > 0)
                        {
                            if (this.DataReceived != null)
                            {
                                this.DataReceived(frames);
                            }
                        }
                    }
                }
            }
            catch (SocketException ex)
            {                
                Tracer.Write(TraceCategory.Request, TraceEventType.Exception,
                "Occurred socket exception when processing the response received from data channel of GU, error = {0}", ex);
            }
            finally
            {
                this.WaitForGuDataChannelResponseAsync();
                args.Dispose();
            }
        }

        /// <summary>
        /// Unlike the data handlers, zero bytes ends this loop: the args are disposed and no new
        /// receive is armed.
        /// </summary>
        private void OnLteCommandChannelResponseReceived(object sender, SocketAsyncEventArgs args)
        {
            if (args.BytesTransferred > 0)
            {
                // The args are disposed right after splitting because only the returned frames are
                // used afterwards.
                var frames = lteCommandFrameSplitter.SplitIntoFrames(args.Buffer);
                args.Dispose();

                // The agent's acknowledgements carry the connection on whether or not anyone listens to the responses
                // (the detector does not).
                foreach (var frame in frames)
                {
                    // Every frame passes through all five handlers. Each acts only on frames with
                    // its own leading byte, and all except the binding handler also check a fixed
                    // length. They run before ResponseReceived sees the frame.
                    this.HandleAgentAuthorizationAck(frame);
                    this.HandleAgentChannelInformation(frame);
                    this.HandleUeInformationQueryAck(frame);
                    this.HandleSerialPortUnbindingAck(frame);
                    this.HandleSerialPortBindingAck(frame);

                    if (this.ResponseReceived != null)
                    {
                        ResponseReceived(frame);
                    }
                }

                // Armed only after every frame has been handled, so handshake steps triggered by
                // these frames are sent before the next read is posted.
                this.WaitForLteCommandChannelResponseAsync();
            }
            else
            {
                args.Dispose();
            }
        }

        /// <summary>
        /// No handshake handlers run for this channel. Frames only reach ResponseReceived, and with
        /// no subscriber they are split and dropped.
        /// </summary>
        private void OnGuCommandChannelResponseReceived(object sender, SocketAsyncEventArgs args)
        {
            if (args.BytesTransferred > 0)
            {
                var frames = guCommandFrameSplitter.SplitIntoFrames(args.Buffer);
                args.Dispose();

                if (this.ResponseReceived != null)
                {
                    foreach (var frame in frames)
                    {
                        ResponseReceived(frame);
                    }
                }

                this.WaitForGuCommandChannelResponseAsync();
            }
            else
            {
                args.Dispose();
            }
        }

        /// <summary>
        /// Matches only a 32-byte frame starting with 0x30, with the result code at index 4.
        /// Success moves the handshake on by requesting UE channel information; failure raises
        /// ConnectFailure.
        /// </summary>
        private void HandleAgentAuthorizationAck(byte[] frame)
        {
            if (frame.Length == 32 && frame[0] == 0x30)
            {
                //authorization result
                byte authorizationResult = frame[4];
                if (IsResultCodeValid(authorizationResult))
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "The response to authorization request indicates a success");
                    // Routed by the request's CatMode through SendCommand; the reply is handled by
                    // HandleUeInformationQueryAck.
                    this.SendCommand(new AgentUeChannelInfoRequest());
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "The response to authorization request indicates a failure, result code = {0}", authorizationResult);
                    this.ConnectFailure();
                }
            }
        }

        /// <summary>
        /// Matches only a 112-byte frame starting with 0x10. Each match replaces the stored
        /// connection information, which IsConnected then reads.
        /// </summary>
        private void HandleAgentChannelInformation(byte[] frame)
        {
            if (frame.Length == 112 && frame[0] == 0x10)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Agent connection information received");
                this.ChannelConnectionInformation = new AgentChannelConnectionInformation(frame, frame.Length);
            }
        }

        /// <summary>
        /// Matches only a 3540-byte frame starting with 0x60, with the result code at index 4. On
        /// success it parses the UE channel information using the current AtPort and sends unbind
        /// requests.
        /// </summary>
        private void HandleUeInformationQueryAck(byte[] frame)
        {
            if (frame.Length == 3540 && frame[0] == 0x60)
            {
                var resultCode = frame[4];
                if (IsResultCodeValid(resultCode))
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "the response to UE channel information request indicates a success");
                    this.UeChannelInformation = new AgentEquipmentChannelInformation(frame, frame.Length, this.AtPort);

                    // Exactly three bindings are required. Entry 0 goes to the LTE command port,
                    // entry 1 to the LTE data port, and entry 2 to both GU ports. Any other count,
                    // such as 2 or 4, raises ConnectFailure and sends nothing.
                    if (this.ueChannelInformation.PortBindList.Count == 3)
                    {
                        this.SendCommand(new AgentUePortUnbindRequest(this.UeChannelInformation.PortBindList[0]), ConnectionSocket.LteCommandPort);
                        this.SendCommand(new AgentUePortUnbindRequest(this.UeChannelInformation.PortBindList[1]), ConnectionSocket.LteDataPort);
                        this.SendCommand(new AgentUePortUnbindRequest(this.UeChannelInformation.PortBindList[2]), ConnectionSocket.GuCommandPort);
                        this.SendCommand(new AgentUePortUnbindRequest(this.UeChannelInformation.PortBindList[2]), ConnectionSocket.GuDataPort);
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "No port bind informaion");
                        this.ConnectFailure();
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "The response to UE channel information request indicates a failure, result code = {0}", resultCode);
                    this.ConnectFailure();
                }
            }
        }

        /// <summary>
        /// Matches only a 20-byte frame starting with 0x50, with the result at index 4. On success
        /// it sends bind requests using the same entry-to-port mapping as the unbind step.
        /// </summary>
        private void HandleSerialPortUnbindingAck(byte[] frame)
        {
            if (frame.Length == 20 && frame[0] == 0x50)
            {
                // result
                byte result = frame[4];
                if (IsResultCodeValid(result))
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "The response to port unbinding request indicates a success");

                    // Reads PortBindList stored by the UE information step. Each unbind
                    // acknowledgement that matches sends a full set of four bind requests.
                    this.SendCommand(new AgentUePortBindRequest(this.UeChannelInformation.PortBindList[0]), ConnectionSocket.LteCommandPort);
                    this.SendCommand(new AgentUePortBindRequest(this.UeChannelInformation.PortBindList[1]), ConnectionSocket.LteDataPort);
                    this.SendCommand(new AgentUePortBindRequest(this.UeChannelInformation.PortBindList[2]), ConnectionSocket.GuCommandPort);
                    this.SendCommand(new AgentUePortBindRequest(this.UeChannelInformation.PortBindList[2]), ConnectionSocket.GuDataPort);
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "The response to port unbinding request indicates a failure, result code = {0}", result);
                    this.ConnectFailure();
                }
            }
        }

        /// <summary>
        /// Matches any frame whose first byte is 0x40, whatever its length, and reads the result at
        /// index 4. Success raises Connected, which ends the handshake.
        /// </summary>
        private void HandleSerialPortBindingAck(byte[] frame)
        {
            if (frame[0] == 0x40)
            {
                byte result = frame[4];
                if (IsResultCodeValid(result))
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "The response to port binding request indicates a success");
                    this.Connected();
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "The response to port binding request indicates a failure, result code = {0}", result);
                    this.ConnectFailure();
                }
            }
        }

        /// <summary>
        /// Only a zero code means success. For example, 0x00 passes and 0x01 or 0xFF counts as a
        /// failure.
        /// </summary>
        private static bool IsResultCodeValid(byte resultCode)
        {
            return resultCode == 0x00;
        }
        #endregion        
    }
}
