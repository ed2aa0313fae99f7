namespace NORRIRA.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Represents network connect command execution outcome.
    /// </summary>
    public class NetworkConnectSessionResult : SessionResult
    {
        private const string IPAddressLabel = "IPAddress";
        private const string AlreadyConnectedLabel = "AlreadyConnected";

        /// <summary>
        /// Initializes a new instance of the NetworkConnectSessionResult class.
        /// </summary>
        /// <param name="localIPAddresses">The local IP addresses assigned to the network interface.</param>
        /// <param name="alreadyConnected">True if the network interface was already connected when the connect operation was attempted.</param>
        public NetworkConnectSessionResult(IList<IPAddress> localIPAddresses, bool alreadyConnected = false)
        {
            if (localIPAddresses == null)
            {
                throw new ArgumentNullException(IPAddressLabel);
            }

            if (localIPAddresses.Count < 1)
            {
                throw new ArgumentException(NORRIRA.Services.Properties.Resources.LocalIpAddressCountError, IPAddressLabel);
            }

            this.LocalIPAddresses = localIPAddresses;
            this.AlreadyConnected = alreadyConnected;
        }

        /// <summary>
        /// Local IP addresses assigned to the network interface.
        /// </summary>
        public IList<IPAddress> LocalIPAddresses
        {
            get
            {
                var result = new List<IPAddress>();
                var strAddresses = ((string)this[IPAddressLabel]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < strAddresses.Length; i++)
                {
                    var strAddress = strAddresses[i];
                    result.Add(IPAddress.Parse(strAddress.Trim()));
                }

                return result;
            }

            private set
            {
                this[IPAddressLabel] = string.Join(",", value.Select(delegate(IPAddress address)
                { return address.ToString(); }));
            }
        }

        /// <summary>
        /// Becomes true if the network interface was already connected when the connect operation is attempted.
        /// </summary>
        public bool AlreadyConnected
        {
            get { return (bool)(this[AlreadyConnectedLabel]); }
            private set { this[AlreadyConnectedLabel] = value; }
        }
    }
}
