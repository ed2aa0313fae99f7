namespace NORRIRA.Equipment.LG.Port
{
    using System;
    using System.Net.Sockets;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// TcpPortLayer is a class to enacapsulate TCP.
    /// </summary>
    public abstract partial class TcpPortLayer : IDisposableImpl, ITcpPortLayer
    {
        private TcpClient m_tcpClient;
        private NetworkPortLayer m_networkPortLayer;

        /// <summary>
        /// Constructor with port lyaer for statistics.
        /// It also creates a child NetworkPortLayer with TcpClient.
        /// </summary>
        /// <param name="portLayerName">
        /// portLayerName is used to maintain statistics.
        /// </param>
        /// <param name="tcpClient">TcpClient to be assigned to Stream property of the child NetworkPortLayer</param>
        /// <param name="capacity">capacity of TCP buffer size.</param>
        private TcpPortLayer(string portLayerName, TcpClient tcpClient, int capacity)
        {
            m_tcpClient = tcpClient;

            // Create a new NetworkPortLayer instance with a NetworkStream instance created with GetStream method of TcpClient class
            // then add the TcpPortLayerDataReceived method to the DataReceived event of the NetworkPortLayer instance.
            m_networkPortLayer = new NetworkPortLayer(portLayerName, m_tcpClient.GetStream(), capacity);
            m_networkPortLayer.DataReceived += new EventHandler<DataReceivedEventArgs>(this.OnNetworkPortLayerDataReceived);
        }

        /// <summary>
        /// DataReceived event concept to be implemened in concrete class. 
        /// Class such as TCP, SSL, TLS can
        /// define their own DataReceived event concept to fire only after SSL, TLS, etc finish decryption.
        /// </summary>
        public abstract event EventHandler<DataReceivedEventArgs> DataReceived;

        #region Base members

        /// <summary/>
        public int Capacity
        {
            get { return m_networkPortLayer.Capacity; }
            set { m_networkPortLayer.Capacity = value; }
        }

        /// <summary/>
        public void Close()
        {
            m_networkPortLayer.Close();
        }

        /// <summary/>
        public event EventHandler<ErrorReceivedEventArgs> ErrorReceived = delegate { };

        /// <summary/>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "buffer is checked in child class.")]
        public abstract bool Write(byte[] buffer, int offset, int count);

        /// <summary/>
        public void DiscardInBuffer()
        {
            m_networkPortLayer.DiscardInBuffer();
        }

        /// <summary/>
        public void DiscardOutBuffer()
        {
            m_networkPortLayer.DiscardOutBuffer();
        }

        /// <summary/>
        public string Name
        {
            get { return m_networkPortLayer.Name; }
            set { m_networkPortLayer.Name = value; }
        }

        /// <summary/>
        public bool Open()
        {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, NORRIRA.Equipment.LG.Resources.TraceMessage.CreatingGctNetworkLayer);
            return m_networkPortLayer.Open();
        }

        /// <summary/>
        public void StartRead()
        {
            m_networkPortLayer.StartRead();
        }

        /// <summary/>
        public void StopRead()
        {
            m_networkPortLayer.StopRead();
        }

        /// <summary/>
        public bool Write(string text)
        {
            return m_networkPortLayer.Write(text);
        }

        /// <summary>
        /// Write data to NetworkPortLayer.  It will, in turn, write the data to the NetworkStream of TcpClient.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        protected bool WriteToNetworkLayer(byte[] buffer, int offset, int count)
        {
            return m_networkPortLayer.Write(buffer, offset, count);
        }

        #endregion

        #region IDipsosable Members

        /// <summary>
        /// Disposable
        /// </summary>
        /// <param name="disposing"></param>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "We can not crash the inspector.")]
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (m_networkPortLayer != null)
                {
                    m_networkPortLayer.DataReceived -= this.OnNetworkPortLayerDataReceived;
                    m_networkPortLayer.Dispose();
                    m_networkPortLayer = null;
                }

                if (m_tcpClient != null)
                {
                    m_tcpClient.Close();
                    m_tcpClient = null;
                }
            }
        }

        #endregion

        #region Abstract methods

        /// <summary>
        /// OnNetworkPortLayerDataReceived to be implemented by derived class.
        /// </summary>
        protected abstract void OnNetworkPortLayerDataReceived(object sender, DataReceivedEventArgs e);

        #endregion
    }
}
