namespace NORRIRA.Equipment.Altair.Port {
    using System;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    /// Altair TCP adapter port.
    /// </summary>
    internal class AltairTcpPort : IDisposableImpl, IPort {
        /// <summary>
        /// Holds the handlers subscribed to the <see cref="PortData"/> event.
        /// </summary>
        private event EventHandler<DataReceivedEventArgs> portData = delegate { };

        /// <summary>
        /// Holds the handlers subscribed to the <see cref="PortError"/> event.
        /// </summary>
        private event EventHandler<EventArgs> portError = delegate { };

        private IPortLayer tcpPortLayer;
        private EventHandler<DataReceivedEventArgs> portDataCallback;

        private bool isActivated;
        private TimeSpan inactivityTimeout;
        private string address;
        private int port;

        /// <summary>
        /// Occurs when new data arrives from the port.
        /// </summary>
        public event EventHandler<DataReceivedEventArgs> PortData {
            add {
                EventHandler<DataReceivedEventArgs> pd;
                EventHandler<DataReceivedEventArgs> sub;
                do {
                    pd = portData;
                    sub = (EventHandler<DataReceivedEventArgs>)Delegate.Combine(pd, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref portData, sub, pd) != pd);
            }
            remove {
                EventHandler<DataReceivedEventArgs> pd;
                EventHandler<DataReceivedEventArgs> sub;
                do {
                    pd = portData;
                    sub = (EventHandler<DataReceivedEventArgs>)Delegate.Remove(pd, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref portData, sub, pd) != pd);
            }
        }

        /// <summary>
        /// Occurs when an error occurs on the port.
        /// </summary>
        public event EventHandler<EventArgs> PortError {
            add {
                EventHandler<EventArgs> pe;
                EventHandler<EventArgs> sub;
                do {
                    pe = portError;
                    sub = (EventHandler<EventArgs>)Delegate.Combine(pe, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref portError, sub, pe) != pe);
            }
            remove {
                EventHandler<EventArgs> pe;
                EventHandler<EventArgs> sub;
                do {
                    pe = portError;
                    sub = (EventHandler<EventArgs>)Delegate.Remove(pe, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref portError, sub, pe) != pe);
            }
        }

        public bool Activate() {
            if (!IsActivated) {
                tcpPortLayer = CreateTcpPortLayer();
                if (tcpPortLayer != null && tcpPortLayer.Open()) {
                    portDataCallback = this.OnPortData;
                    tcpPortLayer.DataReceived += portDataCallback;
                    tcpPortLayer.StartRead();
                    IsActivated = true;
                }
                else {
                    IDisposable disposable = tcpPortLayer as IDisposable;
                    if (disposable != null) {
                        disposable.Dispose();
                        tcpPortLayer = null;
                    }
                }
            }
            return IsActivated;
        }

        public void Deactivate() {
            if (IsActivated) {
                tcpPortLayer.StopRead();
                tcpPortLayer.DataReceived -= portDataCallback;
                tcpPortLayer.Close();

                IsActivated = false;
                IDisposable disposable = tcpPortLayer as IDisposable;
                if (disposable != null) {
                    disposable.Dispose();
                    tcpPortLayer = null;
                }
            }
        }

        public virtual void Write(DataFrame message) {
            if (IsActivated && message.Data.Count != 0) {}
        }

        /// <summary>
        /// Gets if the port is activated.
        /// </summary>
        /// <value><c>true</c> if the port is activated, otherwise <c>false</c>.</value>
        public bool IsActivated {
            get { return isActivated; }
            private set { isActivated = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AltairTcpPort" /> class.
        /// </summary>
        public AltairTcpPort(NORRIRA.Business.NetworkAddress address, int port) {
            this.Address = address.ToString();
            this.Port = port;
            this.InactivityTimeout = TimeSpan.FromSeconds(30);
        }

        /// <summary>
        /// Gets or sets the inactivity time span after which to kill the TCP connection.
        /// </summary>
        public TimeSpan InactivityTimeout {
            get { return inactivityTimeout; }
            set { inactivityTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the address to connect to.
        /// </summary>
        public string Address {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Gets or sets the port number to use.
        /// </summary>
        public int Port {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Gets the underlying port layer.
        /// </summary>
        internal IPortLayer PortLayer {
            get { return tcpPortLayer; }
        }

        /// <summary>
        /// Releases all managed and unmanaged resources used by the current instance.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void OnDispose(bool disposing) {
            if (disposing && IsActivated) {
                Deactivate();
            }
        }

        protected virtual IPortLayer CreateTcpPortLayer() {
            return new TcpPortLayer(Address, Port);
        }

        protected void OnPortData(object sender, DataReceivedEventArgs args) {
            if (args.Count > 0 && portData != null) {
                portData(this, args);
            }
        }
    }
}
