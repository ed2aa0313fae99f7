namespace NORRIRA.Refinement.Utility.Event.Data
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.Refinement.Contract;

    /// <summary>
    /// Trace route hop information.
    /// </summary>
    public class TraceRouteHopInformation : BusinessEntity<TraceRouteHopInformation>
    {
        /// <summary>
        /// Hop index
        /// </summary>
        private const string HopIndexKey = "HopIndex"; ////NON-LOCALIZABLE

        /// <summary>
        /// Remote address
        /// </summary>
        private const string RemoteAddressKey = "RemoteAddress"; ////NON-LOCALIZABLE

        /// <summary>
        /// Delay
        /// </summary>
        private const string DelayKey = "Delay"; ////NON-LOCALIZABLE

        /// <summary>
        /// hop index.
        /// </summary>
        private int hopIndex;

        /// <summary>
        /// remote address.
        /// </summary>
        private NetworkAddress remoteAddress;

        /// <summary>
        /// delay.
        /// </summary>
        private Duration delay;

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceRouteHopInformation"/> class.
        /// </summary>
        /// <param name="hopIndex">Hop index value.</param>
        /// <param name="remoteAddress">Remote address value.</param>
        /// <param name="delay">Delay value.</param>
        public TraceRouteHopInformation(int hopIndex, NetworkAddress remoteAddress, Duration delay)
        {
            this.HopIndex = hopIndex;
            this.RemoteAddress = remoteAddress;
            this.Delay = delay;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceRouteHopInformation"/> class.
        /// </summary>
        /// <param name="contract">Contract from which information is extracted.</param>
        public TraceRouteHopInformation(ComplexEventContract contract)
        {
            // Verify contract.
            if (contract == null)
            {
                return;
            }

            // Get data information from contract.
            var data = contract.Data;

            // Get hop index.
            this.HopIndex = data.GetInt32(HopIndexKey, 0);

            // Get remote address.
            this.RemoteAddress = data.GetNetworkAddress(RemoteAddressKey);

            // Get delay.
            this.Delay = data.GetDuration(DelayKey);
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
                data.Add(HopIndexKey, this.HopIndex);
                data.Add(RemoteAddressKey, this.RemoteAddress);
                data.Add(DelayKey, this.Delay);

                return data;
            }
        }

        /// <summary>
        /// Gets the hop index.
        /// </summary>
        /// <value>Hop index.</value>
        public int HopIndex
        {
            get
            {
                return this.hopIndex;
            }

            private set
            {
                this.hopIndex = value;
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
        /// Gets the delay.
        /// </summary>
        /// <value>Delay.</value>
        public Duration Delay
        {
            get
            {
                return this.delay;
            }

            private set
            {
                this.delay = value;
            }
        }

        /// <summary>
        /// Gets the hash code of the instance.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            return this.HopIndex.GetHashCode() ^ this.RemoteAddress.GetHashCode() ^ this.Delay.GetHashCode();
        }

        /// <summary>
        /// Compares to another <see cref="TraceRouteHopInformation"/> instance.
        /// </summary>
        /// <param name="other">Other instance to compare to.</param>
        /// <returns>Standard CompareTo return value.</returns>
        protected override int OnCompareTo(TraceRouteHopInformation other)
        {
            // Use a helper method to simplify chained comparisons.
            Func<int>[] comparisons =
            {
                () => this.HopIndex.CompareTo(other.HopIndex),
                () => this.RemoteAddress.CompareTo(other.RemoteAddress),
                () => this.Delay.CompareTo(other.Delay)
            };

            return comparisons.ChainedCompareTo();
        }
    }
}
