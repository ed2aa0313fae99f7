/*
 * Manages one framed TCP link whose lifetime is driven by Activate and Deactivate. Activate
 * resolves the address, asks the derived class for a port layer, opens it, subscribes through
 * OnEventListner, starts reading and starts an inactivity timer. Received bytes reach
 * OnDmPortData, which accumulates them in the Hdlc buffer, raises PortData for each frame it
 * yields and restarts the timer. If no data arrives before the timer fires, the port deactivates
 * itself and raises PortError. Write wraps outgoing frames with Hdlc.BuildFrame, and Deactivate
 * undoes Activate's steps in reverse.
 */
namespace NORRIRA.Equipment.LG.Port
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Net;
    using System.Net.Sockets;
    using System.Timers;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using System.Net.NetworkInformation;

    /// <summary>
    /// This class encapsulates a TCP port.
    /// </summary>
    /// <typeparam name="T">Specialize port layer class.</typeparam>
    [SuppressMessage("Microsoft.Naming", "CA1715", Justification = "T is an approperiate name.")]
    internal abstract class TcpPort<T> : IDisposableImpl, IPort
        where T : ITcpPortLayer
    {
        #region Event publishers

        /// <summary>
        /// PortData event publisher.
        /// </summary>
        public event EventHandler<EventArgs> PortData = delegate { };

        /// <summary>
        /// PortError event publisher.
        /// </summary>
        public event EventHandler<EventArgs> PortError = delegate { };

        #endregion

        #region Member fields

        /// <summary>
        /// Lock object.
        /// </summary>
        private static readonly object thelock = new object();

        /// <summary/>
        private ITcpPortLayer tcpPortLayer;

        /// <summary/>
        private Hdlc hdlc = new Hdlc();

        /// <summary/>
        private Timer inactivityTimeout;

        /// <summary/>
        private bool isActivated;

        /// <summary/>
        private IPAddress address;

        /// <summary/>
        private NORRIRA.DataModel.FriendlyName ethernetAdapter;

        /// <summary/>
        private int port;

        /// <summary/>
        private TimeSpan inactivityTimeoutSpan;

        #endregion

        #region Properties

        /// <summary/>
        internal T PortLayer { get { return (T)tcpPortLayer; } }

        /// <summary/>
        public bool IsActivated
        {
            get { return this.isActivated; }
            private set { this.isActivated = value; }
        }

        /// <summary/>
        public TimeSpan InactivityTimeout
        {
            get { return this.inactivityTimeoutSpan; }
            set { this.inactivityTimeoutSpan = value; }
        }

        #endregion

        #region Constructor

        /// <summary/>
        protected TcpPort(LGChannelDescriptor lgChannelDescriptor)
        {
            this.address = lgChannelDescriptor.GatewayAddress;
            this.port = lgChannelDescriptor.GatewayPort;
            this.ethernetAdapter = lgChannelDescriptor.EthernetAdapter;

            // At least one of the fixed address and the adapter must be given; the fixed address
            // wins when both are set.
            if (address == null && ethernetAdapter == null)
            {
                throw new ArgumentNullException("ethernetAdapter", "Both Address and EthernetAdapter can not be null.");
            }

            // The default is 20 seconds, and it must be set before Activate, because the timer is
            // built from it only there.
            this.InactivityTimeout = TimeSpan.FromSeconds(20);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create and activate the port.
        /// </summary>
        /// <returns></returns>
        public bool Activate()
        {

            // The layer is nulled by Deactivate, so each new activation resolves the address again
            // and builds a fresh layer.
            if (this.tcpPortLayer == null)
            {
                try
                {
                    IPAddress theAddress = this.address;

                    // If it is dynamic, use it.
                    if (theAddress == null && this.ethernetAdapter != null)
                    {
                        // Dynamic IP address information should be retrieved every time.
                        NetworkInterface networkInterface = NetworkInterfaceFinder.FindNetworkInterface(this.ethernetAdapter);
                        if (networkInterface != null)
                        {
                            var gatewayAddresses = networkInterface.GetIPProperties().GatewayAddresses;
                            // A gateway is used only when exactly one exists; with zero or
                            // several, the address stays null and the warning below is traced.
                            if (gatewayAddresses != null && gatewayAddresses.Count == 1)
                            {
                                theAddress = gatewayAddresses[0].Address;
                            }
                        }
                    }

                    if (theAddress != null)
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Information, NORRIRA.Equipment.LG.Resources.TraceMessage.EstablishTcpConnection, theAddress.ToString(), port);
                        this.tcpPortLayer = this.CreateTcpPortLayer(theAddress, port);
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, NORRIRA.Equipment.LG.Resources.TraceMessage.DynamicIpAddressCouldNotBeDetermined);
                    }
                }
                catch (SocketException se)
                {
                    // Only SocketException is caught here; the layer stays null, so the code below
                    // skips Open and Activate returns false.
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, NORRIRA.Equipment.LG.Resources.TraceMessage.TcpConnectionFailed, se.ToString());
                }

            }

            // This is also reached when a layer exists from an earlier call whose Open failed, so
            // Open is retried on that same layer.
            if (!this.IsActivated)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, NORRIRA.Equipment.LG.Resources.TraceMessage.RetryingTcpConnection, tcpPortLayer != null ? tcpPortLayer.ToString() : "TCP");

                if (this.tcpPortLayer != null && this.tcpPortLayer.Open())
                {
                    // The interval is in milliseconds, so the 20-second default gives 20000.
                    this.inactivityTimeout = new Timer(this.InactivityTimeout.TotalMilliseconds);
                    this.inactivityTimeout.Elapsed += (s, e) =>
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, NORRIRA.Equipment.LG.Resources.TraceMessage.TcpConnectionTimeout);
                        // Deactivating before raising PortError means handlers already see
                        // IsActivated as false and can call Activate to reconnect.
                        this.Deactivate();
                        this.PortError(this, new EventArgs());
                    };

                    // The handler is subscribed before StartRead so that no received data arrives
                    // unobserved.
                    this.OnEventListner(this.tcpPortLayer, true);

                    this.tcpPortLayer.StartRead();
                    this.IsActivated = true;
                    this.inactivityTimeout.Start();
                }
            }

            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, NORRIRA.Equipment.LG.Resources.TraceMessage.NotActivatingPort, this.IsActivated);

            return this.IsActivated;
        }

        /// <summary/>
        public void Deactivate()
        {
            if (this.IsActivated)
            {
                // The timer is stopped first so it cannot fire another Deactivate during teardown.
                this.inactivityTimeout.Stop();
                this.IsActivated = false;
                this.tcpPortLayer.StopRead();
                this.OnEventListner(tcpPortLayer, false);

                this.tcpPortLayer.Close();
                // Clearing the layer forces the next Activate to resolve the address and create a
                // new connection.
                this.tcpPortLayer = null;
            }
        }

        /// <summary/>
        public virtual void Write(DataModel.DataFrame message)
        {
            // Messages are dropped without notice when the port is inactive or the message carries
            // no data.
            if (this.IsActivated)
            {
                if (message.Data.Count > 0)
                {
                    byte[] frame = Hdlc.BuildFrame(message).ToArray();
                    Core.Data data = new Core.Data(frame);

                    this.tcpPortLayer.Write(data.GetInternalData(), 0, data.Count);
                }
            }
        }

        #endregion

        #region Abstract methods

        /// <summary/>
        protected abstract T CreateTcpPortLayer(IPAddress address, int port);

        /// <summary/>
        protected abstract void OnEventListner(IPortLayer portLayer, bool add);

        #endregion

        #region Disposable

        /// <summary>
        /// Actual Dispose routine to be implemented by derived class.
        /// </summary>
        /// <param name="disposing">
        /// true if the routine is called from Dispose method.
        /// false if the routine is called from destructor(finalizer).
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.IsActivated)
                {
                    this.Deactivate();
                }

                // After Deactivate the field is already null, so this disposes only a layer that
                // was created but never activated, for example one whose Open failed.
                IDisposable disposablePortLayer = this.tcpPortLayer;
                if (disposablePortLayer != null)
                {
                    disposablePortLayer.Dispose();
                }
            }
        }

        #endregion

        #region Done by OnPortData

        /// <summary/>
        protected void OnDmPortData(object sender, DataReceivedEventArgs args)
        {
            // The lock is static, so it serializes data handling across every instance of the same
            // closed TcpPort type, not just this port.
            lock (thelock)
            {
                // Empty reads are ignored and do not restart the inactivity timer.
                if (args.Count > 0)
                {
                    // Stopping the timer keeps the time spent in PortData handlers from counting
                    // toward the timeout; the restart below measures the window from the latest
                    // received data.
                    this.inactivityTimeout.Stop();

                    // The Hdlc buffer is a field that persists across calls, so bytes from earlier
                    // reads remain available when frames are extracted.
                    hdlc.Buffer.AddData(args.Data, args.Count);
                    foreach (Core.Data frame in hdlc.Messages())
                    {
                        PortDataEventArgs dataArgs = new PortDataEventArgs();
                        dataArgs.Data = frame;
                        this.PortData(this, dataArgs);
                    }

                    this.inactivityTimeout.Start();
                }
            }
        }

        #endregion
    }
}
