/*
 * Holds a network connect mode with a list of IP addresses and converts it to and from a
 * ComplexEventData bag under the IpAddress and ConnectionMode keys. The list constructor keeps the
 * caller's own list, while the contract constructor builds a new one-element list from the stored
 * data. Hashing combines the mode with every address, and ordering compares the concatenated
 * address text before the mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility
{
    public class NetworkConnectInformation : BusinessEntity<NetworkConnectInformation>
    {
        /// <summary>
        /// This is the list passed to the constructor, not a copy, and the IPAddresses getter hands
        /// it out as well, so later additions or removals change the hash, the ordering and
        /// ToString.
        /// </summary>
        private readonly List<IPAddress> ipAddresses;
        private readonly NetworkConnectMode m_connectionMode;
        private const string IpAddressKey = "IpAddress";
        private const string ConnectionModeKey = "ConnectionMode";

        public IPAddress IPAddress
        {
            // Returns null when the list is empty.
            get { return IPAddresses.FirstOrDefault(); }
        }

        public List<IPAddress> IPAddresses
        {
            get { return this.ipAddresses; }
        }

        public NetworkConnectMode ConnectionMode
        {
            get { return this.m_connectionMode; }
        }

        public ComplexEventData Data
        {
            get
            {
                var result = new ComplexEventData();
                // Only the first address is written, so a list of several addresses comes back
                // with a single address after passing through the contract constructor.
                result.Add(NetworkConnectInformation.IpAddressKey, IPAddress);
                result.Add(NetworkConnectInformation.ConnectionModeKey, ConnectionMode);
                return result;
            }
        }

        public NetworkConnectInformation(NetworkConnectMode mode, List<IPAddress> ipAddresses)
        {
            // Only a null list is rejected; an empty list is accepted, and IPAddress is then null
            // and Data stores null under IpAddressKey.
            if (ipAddresses == null)
            {
                throw new ArgumentNullException("ipAddresses", "NetworkConnect constructor");
            }
            this.ipAddresses = ipAddresses;
            m_connectionMode = mode;
        }

        // The one-address form the legacy data refinement's (028) network connect composer creates it with.
        public NetworkConnectInformation(NetworkConnectMode mode, IPAddress ipAddress)
            : this(mode, new List<IPAddress> { ipAddress })
        {
        }

        public NetworkConnectInformation(ComplexEventContract contract)
        {
            ipAddresses = new List<IPAddress>();
            var data = contract.Data;
            // Unknown is passed as the default mode for GetEnumValue.
            m_connectionMode = data.GetEnumValue(NetworkConnectInformation.ConnectionModeKey, NetworkConnectMode.Unknown);
            IPAddresses.Add(data.GetIPAddress(NetworkConnectInformation.IpAddressKey));
        }

        public override int GetHashCode()
        {
            // XOR makes the hash independent of address order, so [a, b] and [b, a] with the same
            // mode hash alike.
            int seed = ConnectionMode.GetHashCode();
            foreach (var item in IPAddresses)
            {
                seed ^= item.GetHashCode();
            }
            return seed;
        }

        public string ToIPAddressesString()
        {
            string ipAddressString = string.Empty;
            foreach (var item in IPAddresses)
            {
                ipAddressString = ipAddressString + item.ToString();
            }
            return ipAddressString;
        }

        public override string ToString()
        {
            string information = "Mode: " + ConnectionMode;
            foreach (var item in IPAddresses)
            {
                information = information + ", IP Address: " + item.ToString();
            }
            return information;
        }

        public override bool Equals(object obj)
        {
            NetworkConnectInformation other = obj as NetworkConnectInformation;
            return base.Equals(other);
        }

        protected override int OnCompareTo(NetworkConnectInformation other)
        {
            if (other == null)
            {
                return 1;
            }

            int compareResult = string.CompareOrdinal(this.ToIPAddressesString(), other.ToIPAddressesString());

            if (compareResult == 0)
            {
                compareResult = this.ConnectionMode.CompareTo(other.ConnectionMode);
            }
            return compareResult;
        }
    }
}
