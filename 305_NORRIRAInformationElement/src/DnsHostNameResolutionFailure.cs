namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Net;
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Data;

    /// <summary>
    /// Implements the DnsHostNameResolutionFailure information element.
    /// </summary>
    public sealed partial class DnsHostNameResolutionFailure : Event<DnsHostNameResolutionFailure, DnsHostNameResolutionInformation>
    {
        /// <summary>
        /// A collection of the domain names which hostname resolution failed.
        /// </summary>
        /// <value>The domain names which hostname resolution failed.</value>
        [ExportedProperty]
        public ReadOnlyCollection<NetworkAddress> DomainName
        {
            get { return this.Value.DomainNames; }
        }

        /// <summary>
        /// The Dns server IP address.
        /// </summary>
        /// <value>The Dns server IP address.</value>
        [ExportedProperty]
        public IPAddress DnsServerAddress
        {
            get { return this.Value.DnsServerAddress; }
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string containing the value represented by this
        /// instance.</returns>
        public override string ToString()
        {
            return this.Value.ToString();
        }
    }
}
