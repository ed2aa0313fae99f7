using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Net;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.Event.Data
{
    /// <summary>
    /// Represents information about different hostnames (domain names) resolved by a DNS lookup to an ip address.
    /// </summary>
#pragma warning disable 1591
    public class DnsHostNameResolutionInformation
#pragma warning restore 1591
    {
        /// <summary>
        /// The time taken for the domain name resolution to complete.
        /// </summary>
        private TimeSpan timeTaken;

        /// <summary>
        /// The network addresses (domain names) intepreted from a DNS lookup.
        /// </summary>
        private ReadOnlyCollection<NetworkAddress> domainNames;

        /// <summary>
        /// The IP address of the DNS Server.
        /// </summary>
        private IPAddress dnsServerAddress;

        /// <summary>
        /// Initializes a new instance of the <see cref="DnsHostNameResolutionInformation"/> class.
        /// </summary>
        /// <param name="time">The time taken to resolve the Hostnames (Domain names) from an ip address(DNS Lookup).</param>
        /// <param name="domainNames">The network addresses (domain names) assuming they are found from a DNS Lookup.</param>
        /// <param name="ip">The ip address of the DNS resolver.</param>
        public DnsHostNameResolutionInformation(TimeSpan time, ReadOnlyCollection<NetworkAddress> domainNames, IPAddress ip)
            : this(domainNames, ip)
        {
            this.ResolutionTime = time;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DnsHostNameResolutionInformation"/> class.
        /// </summary>
        /// <param name="domainNames">The network addresses retrieved from a DNS Lookup operation of which domain names are the extracted.</param>
        /// <param name="ip">The IP address of the DNS resolver to be used to lookup for domain names.</param>
        public DnsHostNameResolutionInformation(ReadOnlyCollection<NetworkAddress> domainNames, IPAddress ip)
        {
            this.DomainNames = domainNames;
            this.DnsServerAddress = ip;
        }

        /// <summary>
        /// Gets the time taken for the DNS Resolution event to complete.
        /// </summary>
        public TimeSpan ResolutionTime
        {
            get
            {
                return this.timeTaken;
            }

            private set
            {
                this.timeTaken = value;
            }
        }

        /// <summary>
        /// Gets related network Address of the resolved hostname (domain name) corresponding to the given IP.
        /// Multiple hostnames (domain name) can be resolved to a single IP address.
        /// </summary>
        public ReadOnlyCollection<NetworkAddress> DomainNames
        {
            get
            {
                return this.domainNames;
            }

            private set
            {
                this.domainNames = value;
            }
        }

        /// <summary>
        /// Gets related network IP address for which the respective hostname (domain name) was resolved. 
        /// Multiple ips can be resolved to a hostnames(domain name).
        /// </summary>
        public IPAddress DnsServerAddress
        {
            get
            {
                return this.dnsServerAddress;
            }

            private set
            {
                this.dnsServerAddress = value;
            }
        }

        /// <summary>
        /// Returns the Domain Name System (DNS) resolution information as a human readable string.
        /// </summary>
        /// <returns>A human readable string.</returns>
        public override string ToString()
        {
            string description = "Domain Name : ";

            foreach (NetworkAddress name in this.DomainNames)
            {
                 description = description + "* " + name.ToString();
            }

            description = description + "\n Dns Server Address: " + DnsServerAddress.ToString();

            if (ResolutionTime != default(TimeSpan))
            {
                description = description + "\n Resolution Time: " + this.ResolutionTime.TotalSeconds.ToString(CultureInfo.InvariantCulture) + " sec";
            }

            return description;
        }
    }
}
