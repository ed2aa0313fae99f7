/*
 * Describes one registered port: its number, its transport (TCP or UDP), its service type and
 * session identity, whether it is local, and its idle-time detection settings. The shorter
 * constructors chain into the full one and fill in defaults: a local port, detection enabled, and
 * a maximum idle time of DataServicesConfiguration.IpSniffStallGuardTimeSec seconds. Equality and
 * the hash use only the port number and the transport. Two entries for the same port and transport
 * but different services or sessions therefore count as one key in hashed collections.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Net;
    using NORRIRA.Decoder.Messages.Data;

    [Serializable]
    public partial class PortEntry
    {
        const double MaxDefaultIdleTimeSeconds = 0.0;

        int port;
        TransportType portType;
        ServiceType identity;
        int serviceSessionIdentity;
        short serviceSessionMappingIdentity;
        bool isLocalPort;
        bool idleTimeDetectionEnabled;
        TimeSpan maxIdleTime;
        DateTime registerTime;

        /// <summary>
        /// Defaults isLocalPort to true.
        /// </summary>
        [CLSCompliant(false)]
        public PortEntry(int port, TransportType portType, ServiceType identity, int serviceSessionIdentity) : this(port, portType, identity, serviceSessionIdentity, true)
        {
        }

        /// <summary>
        /// Defaults idleTimeDetectionEnabled to true.
        /// </summary>
        [CLSCompliant(false)]
        public PortEntry(int port, TransportType portType, ServiceType identity, int serviceSessionIdentity, bool isLocalPort) : this(port, portType, identity, serviceSessionIdentity, isLocalPort, true)
        {
        }

        // This overload stood nowhere; written from its callers. Guess: the idle time is bounded by the IP sniffer's stall
        // guard time.
        [CLSCompliant(false)]
        public PortEntry(int port, TransportType portType, ServiceType identity, int serviceSessionIdentity, bool isLocalPort, bool idleTimeDetectionEnabled) : this(port, portType, identity, serviceSessionIdentity, isLocalPort, idleTimeDetectionEnabled, System.TimeSpan.FromSeconds(DataServicesConfiguration.IpSniffStallGuardTimeSec))
        {
        }

        /// <summary>
        /// RegisterTime is not assigned here and stays at default(DateTime) until a caller sets it.
        /// </summary>
        [CLSCompliant(false)]
        public PortEntry(int port,  TransportType portType, ServiceType identity, int serviceSessionIdentity, bool isLocalPort, bool idleTimeDetectionEnabled, System.TimeSpan maxIdleTime)
        {
            // Any transport other than TCP or UDP throws before any field is assigned, with
            // portType as the parameter name.
            if (portType != TransportType.Tcp && portType != TransportType.Udp)
            {
                throw new ArgumentOutOfRangeException("portType", "The specified port type must be either TCP or UPD.");
            }

            this.Port = port;
            this.PortType = portType;
            this.Identity = identity;
            this.ServiceSessionIdentity = serviceSessionIdentity;
            // Always starts at 0. Callers assign the real value afterwards through the public
            // setter.
            this.ServiceSessionMappingIdentity = 0;

            this.IsLocalPort = isLocalPort;
            this.IdleTimeDetectionEnabled = idleTimeDetectionEnabled;
            this.MaxIdleTime = maxIdleTime;
        }

        public int Port
        {
            get { return port; }
            private set { port = value; }
        }

        public TransportType PortType
        {
            get { return portType; }
            private set { portType = value; }
        }

        [CLSCompliant(false)]
        public ServiceType Identity
        {
            get { return identity; }
            private set { identity = value; }
        }

        public int ServiceSessionIdentity
        {
            get { return serviceSessionIdentity; }
            private set { serviceSessionIdentity = value; }
        }

        /// <summary>
        /// Together with RegisterTime, the only property that outside code can change after
        /// construction.
        /// </summary>
        public short ServiceSessionMappingIdentity
        {
            get { return serviceSessionMappingIdentity; }
            set { serviceSessionMappingIdentity = value; }
        }

        public bool IsLocalPort
        {
            get { return isLocalPort; }
            private set { isLocalPort = value; }
        }

        public bool IdleTimeDetectionEnabled
        {
            get { return idleTimeDetectionEnabled; }
            private set { idleTimeDetectionEnabled = value; }
        }

        public TimeSpan MaxIdleTime
        {
            get { return maxIdleTime; }
            private set { maxIdleTime = value; }
        }

        public DateTime RegisterTime
        {
            get { return registerTime; }
            set { registerTime = value; }
        }

        public override bool Equals(object obj)
        {
            PortEntry entry = obj as PortEntry;

            // A null object or one that is not a PortEntry gives false. A derived entry such as
            // the FTP data entry equals a plain entry with the same port and transport, because
            // its passive-mode flag is ignored.
            if (entry == null || entry.Port != this.Port)
            {
                return false;
            }
            else
            {
                return entry.PortType == this.PortType;
            }
        }

        public override int GetHashCode()
        {
            // Ports from 0 to 65535 fill the low 16 bits, and the transport's numeric value is
            // shifted to bit 16 and above. For example, TCP and UDP entries on port 8080 keep the
            // same low bits and differ only in the upper bits.
            return this.Port ^ (((int)this.PortType) << 16);
        }
    }
}
