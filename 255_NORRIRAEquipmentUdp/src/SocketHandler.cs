using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Udp
{
    /// <summary>
    /// Class for handling socket communications based on TCP and UDP like data calls etc.
    /// </summary>
    public class SocketHandler : IDisposableImpl
    {
        #region class attributes

        /// <summary>
        /// The TCP socket on the client side
        /// </summary>
        private Socket m_tcpClientSocket;        

        /// <summary>
        /// The UDP socket for sending udp data
        /// </summary>
        private Socket m_udpSendSocket;

        /// <summary>
        /// The UDP socket for receiving udp data
        /// </summary>
        private Socket m_udpReceiveSocket;

        /// <summary>
        /// The content of the Udp data packet
        /// </summary>
        private Byte[] m_udpPayload;

        /// <summary>
        /// The tcp data received, or handed in by FakeTcpReceive, that ReceiveTcp has not returned yet
        /// </summary>
        private readonly Port<string> m_tcpDataPort = new Port<string>();

        /// <summary>
        /// The queue that runs the receive and timeout handlers of ReceiveTcp
        /// </summary>
        private readonly DispatcherQueue m_queue = new DispatcherQueue();

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the local tcp port.
        /// </summary>
        /// <value>
        /// The local tcp port.
        /// </value>
        public int LocalTcpPort { get; set; }

        /// <summary>
        /// Gets or sets the local udp port for sending data
        /// </summary>
        /// <value>
        /// The local udp port for sending data.
        /// </value>
        public int LocalUdpSendPort { get; private set; }

        /// <summary>
        /// Gets or sets the local udp port for receiving data
        /// </summary>
        /// <value>
        /// The local udp port for receiving data.
        /// </value>
        public int LocalUdpReceivePort { get; private set; }

        /// <summary>
        /// Gets or sets the remote UDP send data port
        /// </summary>
        /// <value>
        /// The remote udp send port
        /// </value>
        public int RemoteUdpSendPort { get; set; }

        /// <summary>
        /// Gets or sets the remote UDP receive data port
        /// </summary>
        /// <value>
        /// The remote udp receive port
        /// </value>
        public int RemoteUdpReceivePort { get; set; }

        /// <summary>
        /// Gets or sets the local ip address.
        /// </summary>
        /// <value>
        /// The local ip address.
        /// </value>
        public IPAddress LocalIPAddress { get; set; }

        /// <summary>
        /// Gets or sets the remote ip address.
        /// </summary>
        /// <value>
        /// The remote ip address.
        /// </value>
        public IPAddress RemoteIPAddress { get; set; }

        /// <summary>
        /// Gets or sets the remote tcp port of the control connection.
        /// </summary>
        public int RemoteTcpPort { get; set; }

        /// <summary>
        /// Gets the UDP socket for sending udp data.
        /// </summary>
        public Socket UdpSendSocket
        {
            get { return m_udpSendSocket; }
        }

        /// <summary>
        /// Gets the UDP socket for receiving udp data.
        /// </summary>
        public Socket UdpReceiveSocket
        {
            get { return m_udpReceiveSocket; }
        }

        /// <summary>
        /// Gets the remote end point the udp data is sent to: the remote udp receive port.
        /// </summary>
        public EndPoint RemoteUdpSendEndPoint
        {
            get { return new IPEndPoint(this.RemoteIPAddress, this.RemoteUdpReceivePort); }
        }

        /// <summary>
        /// Gets the remote end point the udp data comes from: the remote udp send port.
        /// </summary>
        public EndPoint RemoteUdpReceiveEndPoint
        {
            get { return new IPEndPoint(this.RemoteIPAddress, this.RemoteUdpSendPort); }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SocketHandler" /> class.
        /// </summary>
        /// <param name="localIPAddress">The local ip address.</param>
        /// <param name="exceptionCallback">A anonymous function for reporting exceptions.</param>
        /// <param name="localUdpSendPort">The local udp port for sending packages.</param>
        /// <param name="localUdpReceivePort">The local udp port for receiving packages.</param>
        /// <param name="localTcpPort">The local tcp port for establishing an communication channel.</param>
        public SocketHandler(IPAddress localIPAddress, Action<string> exceptionCallback, int localUdpSendPort, int localUdpReceivePort, int localTcpPort)
        {
            this.LocalUdpSendPort = localUdpSendPort;
            this.LocalUdpReceivePort = localUdpReceivePort;
            this.LocalTcpPort = localTcpPort;
            this.LocalIPAddress = localIPAddress;
            this.ExceptionCallback = exceptionCallback;
            this.ClientMode = true;               
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SocketHandler" /> class.
        /// </summary>
        /// <param name="clientSocket">The client socket.</param>
        /// <param name="localUdpSendPort">The local udp port for sending packages.</param>
        /// <param name="localUdpReceivePort">The local udp port for receiving packages.</param>
        public SocketHandler(Socket clientSocket, int localUdpSendPort, int localUdpReceivePort)
        {
            this.m_tcpClientSocket = clientSocket;
            this.LocalUdpSendPort = localUdpSendPort;
            this.LocalUdpReceivePort = localUdpReceivePort;
            this.LocalIPAddress = IPAddress.Any;
            this.RemoteIPAddress = ((IPEndPoint)clientSocket.RemoteEndPoint).Address;
            this.ClientMode = false;
        }

        #endregion

        #region methods

        /// <summary>
        /// Establishes a tcp connection to the given IP address on the given port.
        /// </summary>
        /// <param name="remoteAddress">The IP address.</param>
        /// <param name="tcpPort">The TCP port.</param>
        /// <param name="callback">The anonymous function.</param>
        public void ConnectTcpSocket(NetworkAddress remoteAddress, IPPort tcpPort, Action<bool> callback)
        {
            IPAddress ipAddress = IPAddress.Parse(remoteAddress.ToString());

            IPEndPoint remoteEndPoint = new IPEndPoint(ipAddress, tcpPort.Port);
            IPEndPoint localEndPoint = new IPEndPoint(this.LocalIPAddress, this.LocalTcpPort);

            m_tcpClientSocket = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            m_tcpClientSocket.Bind(localEndPoint);

            m_tcpClientSocket.BeginConnect(                
                remoteEndPoint,
                ias =>
                {
                    // Retrieve the socket from the state object.
                    if (ias != null)
                    {
                        Socket s = (Socket)ias.AsyncState;

                        try
                        {
                            // Complete the connection.
                            s.EndConnect(ias);
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }

                            callback(false);
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during connection");
                            }

                            callback(false);
                        }

                        if (this.m_tcpClientSocket != null)
                        {
                            if (this.m_tcpClientSocket.Connected)
                            {
                                callback(true);
                            }
                            else
                            {
                                callback(false);
                            }
                        }
                    }
                    else
                    {
                        callback(false);
                    }
                },
                m_tcpClientSocket);
        }

        /// <summary>
        /// Establishes a udp connection for receiving purposes to the given IP address.
        /// </summary>
        /// <param name="remoteAddress">The IP address.</param>
        /// <param name="callback">The anonymous function.</param>
        public void ConnectUdpReceive(NetworkAddress remoteAddress, Action<bool> callback)
        {
            IPAddress ipAddress = IPAddress.Parse(remoteAddress.ToString());

            IPEndPoint remoteEndPoint = new IPEndPoint(ipAddress, RemoteUdpSendPort);
            IPEndPoint localEndPoint = new IPEndPoint(this.LocalIPAddress, this.LocalUdpReceivePort);

            m_udpReceiveSocket = new Socket(remoteEndPoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

            m_udpReceiveSocket.Bind(localEndPoint);

            m_udpReceiveSocket.BeginConnect(
                remoteEndPoint,
                ias =>
                {
                    if (ias != null)
                    {
                        // Retrieve the socket from the state object.
                        Socket s = (Socket)ias.AsyncState;

                        try
                        {
                            // Complete the connection.
                            s.EndConnect(ias);
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }

                            callback(false);
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during connection");
                            }

                            callback(false);
                        }

                        if (this.m_udpReceiveSocket.Connected)
                        {
                            callback(true);
                        }
                        else
                        {
                            callback(false);
                        }
                    }
                    else
                    {
                        callback(false);
                    }
                },
                m_udpReceiveSocket);
        }

        /// <summary>
        /// Establishes a udp connection for sending purposes to the given IP address.
        /// </summary>
        /// <param name="remoteAddress">The IP address.</param>
        /// <param name="callback">The anonymous function.</param>
        public void ConnectUdpSend(NetworkAddress remoteAddress, Action<bool> callback)
        {
            IPAddress ipAddress = IPAddress.Parse(remoteAddress.ToString());

            IPEndPoint remoteEndPoint = new IPEndPoint(ipAddress, RemoteUdpReceivePort);
            IPEndPoint localEndPoint = new IPEndPoint(this.LocalIPAddress, this.LocalUdpSendPort);

            m_udpSendSocket = new Socket(remoteEndPoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

            m_udpSendSocket.Bind(localEndPoint);
            
            m_udpSendSocket.BeginConnect(
                remoteEndPoint,
                ias =>
                {
                    if (ias != null)
                    {
                        // Retrieve the socket from the state object.
                        Socket s = (Socket)ias.AsyncState;

                        try
                        {
                            // Complete the connection.
                            s.EndConnect(ias);
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }

                            callback(false);
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during connection");
                            }

                            callback(false);
                        }

                        if (this.m_udpSendSocket.Connected)
                        {
                            callback(true);
                        }
                        else
                        {
                            callback(false);
                        }
                    }
                },
                m_udpSendSocket);
        }

        /// <summary>
        /// Send the given tcp data and returns if the sending process was successful.
        /// </summary>
        /// <param name="dataToSend">The data to send</param>
        /// <param name="callback">The anonymous function</param>
        public void SendTcpData(string dataToSend, Action<bool> callback)
        {
            bool result = false;
            int bytesSent = -1;

            m_tcpClientSocket.BeginSend(Encoding.UTF8.GetBytes(dataToSend), 0, Encoding.UTF8.GetBytes(dataToSend).Length, SocketFlags.None,
                ias =>
                {
                    if (ias != null)
                    {
                       Socket s = (Socket)ias.AsyncState;

                        try
                        {
                            if (s.Connected)
                            {
                                bytesSent = s.EndSend(ias);
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during sending");
                            }
                        }

                        if (bytesSent > 0)
                        {
                            result = true;
                        }
                    }

                    callback(result);
                },
                m_tcpClientSocket);
        }

        /// <summary>
        /// Receives a tcp data with the given anonymous function.
        /// </summary>
        /// <param name="callback">The anonymous function.</param>
        public void ReceiveTcpData(Action<string> callback)
        {
            byte[] receivedData = new byte[3000];
            int bytesReceived = -1;

            m_tcpClientSocket.BeginReceive(receivedData, 0, receivedData.Length, SocketFlags.None,
                ias =>
                {
                string result = string.Empty;

                    if (ias != null)
                    {
                        Socket s = (Socket)ias.AsyncState;
                        try
                        {
                            if (s.Connected)
                            {
                                bytesReceived = s.EndReceive(ias);
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during receiving");
                            }
                        }

                        if (bytesReceived > 0)
                        {
                            result = Encoding.UTF8.GetString(receivedData).Substring(0, Encoding.UTF8.GetString(receivedData).IndexOf("\0"));
                        }
                    }

                    callback(result);
                },
                m_tcpClientSocket);
        }

        /// <summary>
        /// Creates the udp packet.
        /// </summary>
        /// <param name="packetSize">Size of the packet.</param>
        public void CreateUdpPacket(Int64 packetSize)
        {
            // Compute the size of the payload we want to send.
            // 20 = IPv4 header size, 8 = UDP header size
            m_udpPayload = new byte[packetSize - 28];

            new Random().NextBytes(m_udpPayload);
        }

        /// <summary>
        /// Sends the udp data
        /// </summary>
        /// <param name="callback">The anonymous function.</param>
        public void SendUdpData(Action<int> callback)
        {
            int bytesSent = -1;

            m_udpSendSocket.BeginSend(m_udpPayload, 0, m_udpPayload.Length, SocketFlags.None,
                ias =>
                {
                    if (ias != null)
                    {
                        Socket s = (Socket)ias.AsyncState;
                        try
                        {
                            {
                                if (s.Connected)
                                {
                                    bytesSent = s.EndSend(ias);
                                }
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during sending");
                            }
                        }
                    }
                    callback(bytesSent);
                },
                m_udpSendSocket);
        }

        /// <summary>
        /// Synchronous sending udp data. (No callback is needed)
        /// </summary>
        /// <returns>The number of sent bytes</returns>
        public int SendUdpData()
        {
            int bytesSent = -1;

            try
            {
                bytesSent = m_udpSendSocket.Send(m_udpPayload);
            }
            catch (SocketException)
            {
                if (ClientMode)
                {
                    this.ExceptionCallback("SocketException during sending");
                }

                return bytesSent;
            }
            catch (ObjectDisposedException)
            {
                if (ClientMode)
                {
                    this.ExceptionCallback("Could not dispose socket");
                }

                return bytesSent;
            }

            return bytesSent;
        }

        /// <summary>
        /// Sets the send timeout
        /// </summary>
        /// <param name="timeoutMs">The timeout in milliseconds</param>
        public void SetSendTimeout(int timeoutMs)
        {
            m_udpSendSocket.SendTimeout = timeoutMs;
        }

        /// <summary>
        /// Sets the receive timeout
        /// </summary>
        /// <param name="timeoutMs">The timeout in milliseconds</param>
        public void SetReceiveTimeout(int timeoutMs)
        {
            m_udpReceiveSocket.ReceiveTimeout = timeoutMs;
        }

        /// <summary>
        /// Synchronous receive udp data.
        /// </summary>
        /// <param name="useAvailableFlag">Indicates whether there should be checked if data are available before receiving it</param>
        /// <returns>The number of received bytes</returns>
        public int ReceiveUdpData(bool useAvailableFlag)
        {
            int bytesReceived = -1;

            Byte[] receivedData = new Byte[Enumerable.Count(m_udpPayload)];

            try
            {
                if (useAvailableFlag)
                {
                    // get number of bytes that are queued for reception
                    if (m_udpReceiveSocket.Available > 0)
                    {
                        bytesReceived = m_udpReceiveSocket.Receive(receivedData);
                    }
                    else
                    {
                        bytesReceived = 0;
                    }
                }
                else
                {
                    bytesReceived = m_udpReceiveSocket.Receive(receivedData);
                }
            }
            catch (SocketException)
            {
                if (ClientMode)
                {
                    this.ExceptionCallback("SocketException during reception");
                }

                return bytesReceived;
            }
            catch (ObjectDisposedException)
            {
                if (ClientMode)
                {
                    this.ExceptionCallback("Could not dispose socket");
                }

                return bytesReceived;
            }

            return bytesReceived;
        }

        /// <summary>
        /// Receives the udp data
        /// </summary>
        /// <param name="callback">The anonymous function.</param>
        public void ReceiveUdpData(Action<int> callback)
        {
            Byte[] receivedData = new Byte[Enumerable.Count(m_udpPayload)];
            int bytesReceived = -1;

            m_udpReceiveSocket.BeginReceive(receivedData, 0, receivedData.Length, SocketFlags.None,
                ias =>
                {
                    if (ias != null)
                    {
                        Socket s = (Socket)ias.AsyncState;
                        try
                        {
                            if (s.Connected)
                            {
                                bytesReceived = s.EndReceive(ias);
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during reception");
                            }
                        }
                    }
                    callback(bytesReceived);
                },
                m_udpReceiveSocket);
        }

        /// <summary>
        /// Sends the nat data.
        /// </summary>
        /// <param name="dataToSend">The data to send.</param>
        /// <param name="callback">The anonymous function.</param>
        public void SendNatData(string dataToSend, Action<int> callback)
        {
            int bytesSent = -1;

            m_udpReceiveSocket.BeginSend(Encoding.UTF8.GetBytes(dataToSend), 0, Encoding.UTF8.GetBytes(dataToSend).Length, SocketFlags.None,
                ias =>
                {
                    if (ias != null)
                    {
                        Socket s = (Socket)ias.AsyncState;
                        try
                        {
                            if (s.Connected)
                            {
                                bytesSent = s.EndSend(ias);
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during sending");
                            }
                        }
                    }

                    callback(bytesSent);
                },
                m_udpReceiveSocket);
        }

        /// <summary>
        /// Receives the nat data.
        /// </summary>
        /// <param name="callback">The anonymous function.</param>
        public void ReceiveNatData(Action<string> callback)
        {
            byte[] receivedData = new byte[3000];
            int bytesReceived = -1;

            m_udpSendSocket.BeginReceive(receivedData, 0, receivedData.Length, SocketFlags.None,
                ias =>
                {
                    string result = string.Empty;

                    if (ias != null)
                    {
                        Socket s = (Socket)ias.AsyncState;
                        try
                        {
                            if (s.Connected)
                            {
                                bytesReceived = s.EndReceive(ias);
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("Could not dispose socket");
                            }
                        }
                        catch (SocketException)
                        {
                            if (ClientMode)
                            {
                                this.ExceptionCallback("SocketException during receiving");
                            }
                        }

                        if (bytesReceived > 0)
                        {
                            result = Encoding.UTF8.GetString(receivedData).Substring(0, Encoding.UTF8.GetString(receivedData).IndexOf("\0"));
                        }
                    }

                    callback(result);
                },
                m_udpSendSocket);
        }

        /// <summary>
        /// Closes the sockets.
        /// </summary>
        public void CloseSockets()
        {
            this.Dispose();
        }        

        /// <summary>
        /// This will close all connections from the socket handler.
        /// </summary>
        public void CloseSocketAutomaticMode()
        {
            if (m_tcpClientSocket != null)
            {
                m_tcpClientSocket.Close();
                m_tcpClientSocket = null;
            }

            if (m_udpReceiveSocket != null)
            {
                m_udpReceiveSocket.Close();
                m_udpReceiveSocket = null;
            }

            if (m_udpSendSocket != null)
            {
                m_udpSendSocket.Close();
                m_udpSendSocket = null;
            }
        }

        /// <summary>
        /// Creates the tcp socket of the control connection on the local address and tcp port.
        /// </summary>
        public void InitializeTcp()
        {
            if (m_tcpClientSocket != null)
            {
                m_tcpClientSocket.Close();
            }

            m_tcpClientSocket = new Socket(this.LocalIPAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            m_tcpClientSocket.Bind(new IPEndPoint(this.LocalIPAddress, this.LocalTcpPort));
        }

        /// <summary>
        /// Connects the control connection to the remote address and tcp port.
        /// </summary>
        /// <returns>True if the connection is made.</returns>
        public bool ConnectTcp()
        {
            try
            {
                m_tcpClientSocket.Connect(new IPEndPoint(this.RemoteIPAddress, this.RemoteTcpPort));
            }
            catch (SocketException)
            {
                if (ClientMode)
                {
                    this.ExceptionCallback("SocketException during connection");
                }
            }

            return m_tcpClientSocket.Connected;
        }

        /// <summary>
        /// Sends the given data over the control connection.
        /// </summary>
        /// <param name="dataToSend">The data to send.</param>
        public void SendTcp(string dataToSend)
        {
            try
            {
                m_tcpClientSocket.Send(Encoding.UTF8.GetBytes(dataToSend));
            }
            catch (SocketException)
            {
                if (ClientMode)
                {
                    this.ExceptionCallback("SocketException during sending");
                }
            }
        }

        /// <summary>
        /// Hands data to ReceiveTcp as if it came over the control connection.
        /// </summary>
        /// <param name="data">The data.</param>
        public void FakeTcpReceive(string data)
        {
            m_tcpDataPort.Post(data);
        }

        /// <summary>
        /// Receives data over the control connection; the given arbiter (a timeout) may hand in other data by FakeTcpReceive.
        /// </summary>
        /// <param name="arbiter">The arbiter to activate while waiting.</param>
        /// <returns>The data received.</returns>
        public string ReceiveTcp(ITask arbiter)
        {
            Arbiter.Activate(m_queue, arbiter);
            ReceiveTcpData(FakeTcpReceive);

            string data = string.Empty;
            using (ManualResetEvent received = new ManualResetEvent(false))
            {
                Arbiter.Activate(m_queue, Arbiter.Receive(false, m_tcpDataPort, d => { data = d; received.Set(); }));
                received.WaitOne();
            }

            return data;
        }

        /// <summary>
        /// Receives data over the control connection once the receive port gets an item, until the timeout port gets one.
        /// </summary>
        /// <param name="receivePort">The port that starts the receiving.</param>
        /// <param name="queue">The queue that runs the handlers.</param>
        /// <param name="timeoutPort">The timeout port.</param>
        /// <returns>The data received, or an empty string at the timeout.</returns>
        public string ReceiveTcp(Port<bool> receivePort, DispatcherQueue queue, Port<DateTime> timeoutPort)
        {
            string data = string.Empty;
            using (ManualResetEvent received = new ManualResetEvent(false))
            {
                Arbiter.Activate(queue,
                    Arbiter.Receive(false, receivePort, start => ReceiveTcpData(FakeTcpReceive)),
                    Arbiter.Choice(
                        Arbiter.Receive(false, m_tcpDataPort, d => { data = d; received.Set(); }),
                        Arbiter.Receive(false, timeoutPort, time => received.Set())));
                received.WaitOne();
            }

            return data;
        }

        /// <summary>
        /// Receives the remote udp ports over the control connection.
        /// </summary>
        /// <returns>True if a remote udp port was received.</returns>
        public bool ConfigureUdp()
        {
            Port<bool> receive = new Port<bool>();
            Port<DateTime> timer = TimerCountdown.Start(receive, 5000);
            receive.Post(true);

            string reply = ReceiveTcp(receive, m_queue, timer);
            foreach (string field in reply.Split(';'))
            {
                int port;
                if (field.StartsWith("UDPSENDPORT:", StringComparison.Ordinal) && int.TryParse(field.Substring(12), out port))
                {
                    this.RemoteUdpSendPort = port;
                }
                else if (field.StartsWith("UDPRECEIVEPORT:", StringComparison.Ordinal) && int.TryParse(field.Substring(15), out port))
                {
                    this.RemoteUdpReceivePort = port;
                }
            }

            return this.RemoteUdpSendPort != 0 || this.RemoteUdpReceivePort != 0;
        }

        /// <summary>
        /// Creates the udp send and receive sockets on the local address and udp ports, in nonblocking mode.
        /// </summary>
        public void InitializeUdp()
        {
            if (m_udpSendSocket != null)
            {
                m_udpSendSocket.Close();
            }

            if (m_udpReceiveSocket != null)
            {
                m_udpReceiveSocket.Close();
            }

            m_udpSendSocket = new Socket(this.LocalIPAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            m_udpReceiveSocket = new Socket(this.LocalIPAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                m_udpSendSocket.Bind(new IPEndPoint(this.LocalIPAddress, this.LocalUdpSendPort));
                m_udpReceiveSocket.Bind(new IPEndPoint(this.LocalIPAddress, this.LocalUdpReceivePort));
            }
            catch (SocketException)
            {
                if (ClientMode)
                {
                    this.ExceptionCallback("SocketException during binding");
                }
            }

            m_udpSendSocket.Blocking = false;
            m_udpReceiveSocket.Blocking = false;
        }

        /// <summary>
        /// Checks that the udp sockets are bound and the remote address is known.
        /// </summary>
        /// <returns>True if udp data can be sent and received.</returns>
        public bool ConnectUdp()
        {
            return m_udpSendSocket != null && m_udpSendSocket.IsBound &&
                m_udpReceiveSocket != null && m_udpReceiveSocket.IsBound &&
                this.RemoteIPAddress != null;
        }

        /// <summary>
        /// This wil release all socket handles if the objecthandler is release too.
        /// </summary>
        /// <param name="disposing">Flag to indicate whether the object should be disposed</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (m_tcpClientSocket != null)
                {
                    m_tcpClientSocket.Close();
                    m_tcpClientSocket = null;
                }

                if (m_udpReceiveSocket != null)
                {
                    m_udpReceiveSocket.Close();
                    m_udpReceiveSocket = null;
                }

                if (m_udpSendSocket != null)
                {
                    m_udpSendSocket.Close();
                    m_udpSendSocket = null;
                }
            }
        }

        #endregion

        #region private members

        /// <summary>
        /// Indicates whether it is the client mode.
        /// </summary>
        private bool ClientMode { get; set; }

        /// <summary>
        /// Indicates the exception delegate
        /// </summary>
        private Action<string> ExceptionCallback { get; set; }

        #endregion
    }
}
