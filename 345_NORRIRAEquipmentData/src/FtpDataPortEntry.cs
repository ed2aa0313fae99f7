/*
 * Extends the port registration with a flag that records whether the FTP data connection uses
 * passive mode. Every other field and the TCP/UDP check are handled by the base constructor.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Net;
    using NORRIRA.Decoder.Messages.Data;

    [Serializable]
    public class FtpDataPortEntry : PortEntry
    {
        bool isPassiveMode;

        [CLSCompliant(false)]
        public FtpDataPortEntry(
            int port,
            TransportType portType,
            ServiceType identity,
            int serviceSessionIdentity,
            bool isLocalPort,
            bool idleTimeDetectionEnabled, 
            TimeSpan maxIdleTime,
            bool isPassiveMode) : base(port, portType, identity, serviceSessionIdentity, isLocalPort, idleTimeDetectionEnabled, maxIdleTime)
        {
            this.IsPassiveMode = isPassiveMode;
        }

        public bool IsPassiveMode
        {
            get { return isPassiveMode; }
            // The setter is private, so the passive-mode flag is fixed once the constructor has
            // run.
            private set { isPassiveMode = value; }
        }
    }
}
