namespace NORRIRA.Refinement.Utility.Event.Data
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Contract;

    /// <summary>
    /// Traceroute result information.
    /// </summary>
    public class TraceRouteResultInformation : BusinessEntity<TraceRouteResultInformation>
    {
        /// <summary>
        /// Service status
        /// </summary>
        private const string ServiceStatusKey = "ServiceStatus"; ////NON-LOCALIZABLE

        /// <summary>
        /// Remote address
        /// </summary>
        private const string RemoteAddressKey = "RemoteAddress"; ////NON-LOCALIZABLE

        /// <summary>
        /// Remote address reached
        /// </summary>
        private const string RemoteAddressReachedKey = "RemoteAddressReached"; ////NON-LOCALIZABLE

        /// <summary>
        /// Route summary
        /// </summary>
        private const string RouteSummaryKey = "RouteSummary"; ////NON-LOCALIZABLE

        /// <summary>
        /// service status.
        /// </summary>
        private ServiceStatus serviceStatus;

        /// <summary>
        /// remote address.
        /// </summary>
        private NetworkAddress remoteAddress;

        /// <summary>
        /// remote address reached.
        /// </summary>
        private bool remoteAddressReached;

        /// <summary>
        /// Route summary.
        /// </summary>
        private string routeSummary;

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceRouteResultInformation"/> class.
        /// </summary>
        /// <param name="serviceStatus">Service status value.</param>
        /// <param name="remoteAddress">Remote address value.</param>
        /// <param name="remoteAddressReached">Remote address reached value.</param>
        /// <param name="routeSummary">Route summary.</param>
        public TraceRouteResultInformation(
            ServiceStatus serviceStatus, NetworkAddress remoteAddress, bool remoteAddressReached, string routeSummary)
        {
            this.ServiceStatus = serviceStatus;
            this.RemoteAddress = remoteAddress;
            this.RemoteAddressReached = remoteAddressReached;
            this.RouteSummary = routeSummary;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceRouteResultInformation"/> class.
        /// </summary>
        /// <param name="contract">Contract from which information is extracted.</param>
        public TraceRouteResultInformation(ComplexEventContract contract)
        {
            // Verify contract.
            if (contract == null)
            {
                return;
            }

            // Get data information from contract.
            var data = contract.Data;

            // Get service status.
            this.ServiceStatus = data.GetEnumValue<ServiceStatus>(ServiceStatusKey, 0);

            // Get remote address.
            this.RemoteAddress = data.GetNetworkAddress(RemoteAddressKey);

            // Get remote address reached.
            this.RemoteAddressReached = data.GetBoolean(RemoteAddressReachedKey, false);

            // Get route summary
            this.RouteSummary = data.GetString(RouteSummaryKey);
        }

        /// <summary>
        /// Gets the data (for serialization).
        /// </summary>
        /// <value>Data for serialization.</value>
        public ComplexEventData Data
        {
            get
            {
                var data = new ComplexEventData();
                data.Add(ServiceStatusKey, this.ServiceStatus);
                data.Add(RemoteAddressKey, this.RemoteAddress);
                data.Add(RemoteAddressReachedKey, this.RemoteAddressReached);
                data.Add(RouteSummaryKey, this.RouteSummary);

                return data;
            }
        }

        /// <summary>
        /// Gets the service status.
        /// </summary>
        /// <value>Service status.</value>
        public ServiceStatus ServiceStatus
        {
            get
            {
                return this.serviceStatus;
            }

            private set
            {
                this.serviceStatus = value;
            }
        }

        /// <summary>
        /// Gets the remote address.
        /// </summary>
        /// <value>Remote address.</value>
        public NetworkAddress RemoteAddress
        {
            get
            {
                return this.remoteAddress;
            }

            private set
            {
                this.remoteAddress = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether remote address reached.
        /// </summary>
        /// <value>A value indicating whether remote address reached.</value>
        public bool RemoteAddressReached
        {
            get
            {
                return this.remoteAddressReached;
            }

            private set
            {
                this.remoteAddressReached = value;
            }
        }

        /// <summary>
        /// Gets the route summary.
        /// </summary>
        /// <value>Route summary.</value>
        public string RouteSummary
        {
            get
            {
                return this.routeSummary;
            }

            private set
            {
                this.routeSummary = value;
            }
        }

        /// <summary>
        /// Gets the hash code of the instance.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            return this.RemoteAddress.GetHashCode() ^ this.RemoteAddressReached.GetHashCode();
        }

        /// <summary>
        /// Compares to another <see cref="TraceRouteResultInformation"/> instance.
        /// </summary>
        /// <param name="other">Other instance to compare to.</param>
        /// <returns>Standard CompareTo return value.</returns>
        protected override int OnCompareTo(TraceRouteResultInformation other)
        {
            // Use a helper method to simplify chained comparisons.
            Func<int>[] comparisons =
            {
                () => this.ServiceStatus.CompareTo(other.ServiceStatus),
                () => this.RemoteAddress.CompareTo(other.RemoteAddress),
                () => this.RemoteAddressReached.CompareTo(other.RemoteAddressReached) ,
                () => string.CompareOrdinal(this.RouteSummary, other.RouteSummary)
            };

            return comparisons.ChainedCompareTo();
        }
    }
}
