/*
 * Holds a snapshot of one network adapter: its status, type, description, physical address, DHCP
 * flag and three address lists as strings. Every property has a private setter, so values are
 * fixed by the constructor. The constructor validates the physical address and the three lists,
 * and throws ArgumentNullException naming the offending parameter. The description is stored
 * without any check.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace NORRIRA.Components
{
    internal class NetworkAdapterInfo
    {
        internal OperationalStatus OperationalStatus { get; private set; }

        internal NetworkInterfaceType InterfaceType { get; private set; }

        internal string Description { get; private set; }

        internal string PhysicalAddress { get; private set; }

        internal bool DhcpEnabled { get; private set; }

        internal IEnumerable<string> UnicastAddresses { get; private set; }

        internal IEnumerable<string> DnsAddresses { get; private set; }

        internal IEnumerable<string> DhcpAddresses { get; private set; }

        #region Constructors
        /// <summary>
        /// Checks run in parameter order, so the first invalid argument is the one reported.
        /// </summary>
        internal NetworkAdapterInfo(OperationalStatus operationalStatus,
            NetworkInterfaceType networkInterfaceType,
            string description,
            string physicalAddress,
            Boolean dhcpEnabled,
            IEnumerable<string> unicastAddresses,
            IEnumerable<string> dnsAddresses,
            IEnumerable<string> dhcpAddresses)
        {
            this.OperationalStatus = operationalStatus;

            this.InterfaceType = networkInterfaceType;

            // Unlike the other text argument, null or empty is accepted here.
            this.Description = description;

            // An empty string is rejected too, still reported as ArgumentNullException.
            if (String.IsNullOrEmpty(physicalAddress))
            {
                throw new System.ArgumentNullException("physicalAddress");
            }
            this.PhysicalAddress = physicalAddress;

            this.DhcpEnabled = dhcpEnabled;

            // Only null is rejected; an empty sequence is accepted.
            if (unicastAddresses == null)
            {
                throw new System.ArgumentNullException("unicastAddresses");
            }
            // The sequence is kept as passed, so a lazy one is re-enumerated on each read.
            this.UnicastAddresses = unicastAddresses;

            if (dnsAddresses == null)
            {
                throw new System.ArgumentNullException("dnsAddresses");
            }
            this.DnsAddresses = dnsAddresses;

            if (dhcpAddresses == null)
            {
                throw new System.ArgumentNullException("dhcpAddresses");
            }
            this.DhcpAddresses = dhcpAddresses;
        }
        #endregion
    }
}
