/*
 * Turns DNS host name resolution results into events. A composer base class wraps one resolution
 * result in either a time event or a failure event and sends it with the provider instance
 * identity. A singleton descriptor and an event type then expose the result's fields. Both Create
 * methods take the same information type, so the caller's choice of method is what marks success
 * or failure.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The two attributes list both element identities this composer can emit, one for each of its
    /// Create methods.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.DnsHostNameResolutionTime)]
    [ComposesInformationElement(InformationElementIdentity.DnsHostNameResolutionFailure)]
    public abstract class DnsHostNameResolutionInformationComposer : Composer
    {
        protected void CreateDnsHostNameResolutionTime(UtcTime utcTime, DnsHostNameResolutionInformation value)
        {
            Send(new DnsHostNameResolutionTime(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateDnsHostNameResolutionFailure(UtcTime utcTime, DnsHostNameResolutionInformation value)
        {
            Send(new DnsHostNameResolutionFailure(utcTime, ProviderInstanceIdentity, value));
        }
    }

    [Description(InformationElementIdentity.DnsHostNameResolutionTime)]
    [SinglePropertyAccessor(PropertyAccessorType.cGetValue, DnsHostNameResolutionTimeDescriptor.InformationElementName)]
    [MiscCategory(MiscCategory.Data)]
    [MeasurementCategory(MeasurementCategory.Data)]
    public sealed partial class DnsHostNameResolutionTimeDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "DnsHostNameResolutionTime";

        private static readonly DnsHostNameResolutionTimeDescriptor OneAndOnlyInstance = new DnsHostNameResolutionTimeDescriptor();
        public static DnsHostNameResolutionTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    public sealed partial class DnsHostNameResolutionTime : Event<DnsHostNameResolutionTime, DnsHostNameResolutionInformation>
    {
        public override String ToString()
        {
            // An invalid event renders as an empty string without reading Value.
            return IsValid() ? Value.ToString() : String.Empty;
        }

        [ExportedProperty]
        public TimeSpan ResolutionTime
        {
            get { return Value.ResolutionTime; }
        }

        /// <summary>
        /// Exposes the value's DomainNames collection as a read-only list of network addresses.
        /// </summary>
        [ExportedProperty]
        public ReadOnlyCollection<NetworkAddress> DomainName
        {
            get { return Value.DomainNames; }
        }

        [ExportedProperty]
        public IPAddress DnsServerAddress
        {
            get { return Value.DnsServerAddress; }
        }
    }
}
