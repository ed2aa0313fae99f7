namespace NORRIRA.Equipment.LG.Port
{
    using System.IO;
    using System.Net.Sockets;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    /// Networking port layer.
    /// </summary>
    public partial class NetworkPortLayer : PortLayer
    {
        private NetworkStream m_stream;

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkPortLayer" /> class.
        /// </summary>
        /// <param name="portLayerName">The name of the port layer.</param>
        /// <param name="stream">The network stream.</param>
        public NetworkPortLayer(string portLayerName, NetworkStream stream) : this(portLayerName, stream, 1024)
        {
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                base.Close();
            }
        }

        protected override void OnClose()
        {
            m_stream.Close();
        }

        protected override bool OnOpen()
        {
            return true;
        }

        protected override Stream ReadStream
        {
            get { return m_stream; }
        }
    }
}
