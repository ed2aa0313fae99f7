namespace NORRIRA.Services
{
    using System;
    using System.Net;
    using System.Linq;
    using NORRIRA.Services.Properties;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Contains notifications during data connect.
    /// </summary>
    [Serializable]
    public class NetworkConnectExecutionSummary : ServiceExecutionSummary
    {
        private const string IPAddressLabel = "IPAddress";
        private const string AlreadyConnectedLabel = "AlreadyConnected";

        /// <summary>
        /// Initializes an empty summary (the refinement reads one back from a service's information, 243's composers,
        /// as FtpUploadExecutionSummary's).
        /// </summary>
        public NetworkConnectExecutionSummary()
        {
            AddProperties();
            AddPropertyFormatter();
        }

        /// <summary>
        /// Initializes a new instance of the NetworkConnectExecutionSummary class.
        /// </summary>
        /// <param name="result">Command execution result.</param>
        public NetworkConnectExecutionSummary(NetworkConnectSessionResult result)
            : base()
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            AddProperties();
            AddPropertyFormatter();

            if (result.LocalIPAddresses != null)
            {
                foreach (IPAddress localIpAddress in result.LocalIPAddresses.Where(delegate(IPAddress localIpAddress)
                { return !localIpAddress.IsIPv6LinkLocal; }))
                {
                    this.LocalIPAddress = localIpAddress;
                }
            }

            this.AlreadyConnected = result.AlreadyConnected;
        }

        /// <summary>
        /// Local IP address of the network interface.
        /// </summary>
        public IPAddress LocalIPAddress
        {
            get { return IPAddress.Parse((string)this[IPAddressLabel]); }
            private set { this[IPAddressLabel] = value.ToString(); }
        }

        /// <summary>
        /// If true, the network interface was already connected before the connect operation was attempted.
        /// </summary>
        public bool AlreadyConnected
        {
            get { return (bool)(this[AlreadyConnectedLabel]); }
            private set { this[AlreadyConnectedLabel] = value; }
        }

        private void AddProperties()
        {
            this.AddProperty(IPAddressLabel, String.Empty);
            this.AddProperty(AlreadyConnectedLabel, false);
        }

        private void AddPropertyFormatter()
        {
            this.AddPropertyFormatter(
                AlreadyConnectedLabel,
                delegate(object val)
                {
                    bool alreadyConnected = (bool)val;
                    return alreadyConnected ? Resources.NetworkConnectInterfaceAlreadyConnectedString : null;
                });
        }
    }
}
