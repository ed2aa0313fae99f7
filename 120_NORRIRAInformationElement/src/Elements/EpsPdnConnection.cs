// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPdnConnectionAccessPointName : InformationElementIReadOnlyListString<EpsPdnConnectionAccessPointName>
    {
        public EpsPdnConnectionAccessPointName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<string>), EpsPdnConnectionAccessPointNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdnConnectionAccessPointName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(value.ToList().AsReadOnly(), EpsPdnConnectionAccessPointNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdnConnectionAccessPointName(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<string>), EpsPdnConnectionAccessPointNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdnConnectionAggregateMaximumBitrateDownlink : InformationElementIReadOnlyListThroughput<EpsPdnConnectionAggregateMaximumBitrateDownlink>
    {
        public EpsPdnConnectionAggregateMaximumBitrateDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsPdnConnectionAggregateMaximumBitrateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdnConnectionAggregateMaximumBitrateDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsPdnConnectionAggregateMaximumBitrateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdnConnectionAggregateMaximumBitrateDownlink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsPdnConnectionAggregateMaximumBitrateDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdnConnectionAggregateMaximumBitrateUplink : InformationElementIReadOnlyListThroughput<EpsPdnConnectionAggregateMaximumBitrateUplink>
    {
        public EpsPdnConnectionAggregateMaximumBitrateUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsPdnConnectionAggregateMaximumBitrateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdnConnectionAggregateMaximumBitrateUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsPdnConnectionAggregateMaximumBitrateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdnConnectionAggregateMaximumBitrateUplink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsPdnConnectionAggregateMaximumBitrateUplinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdnConnectionAssociatedDefaultBearerIdentity : InformationElementIReadOnlyListByte<EpsPdnConnectionAssociatedDefaultBearerIdentity>
    {
        public EpsPdnConnectionAssociatedDefaultBearerIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte>), EpsPdnConnectionAssociatedDefaultBearerIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdnConnectionAssociatedDefaultBearerIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : base(value.ToList().AsReadOnly(), EpsPdnConnectionAssociatedDefaultBearerIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdnConnectionAssociatedDefaultBearerIdentity(InformationElementContract<byte[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte>), EpsPdnConnectionAssociatedDefaultBearerIdentityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdnConnectionIndex : InformationElementIReadOnlyListNullableByte<EpsPdnConnectionIndex>
    {
        public EpsPdnConnectionIndex(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte?>), EpsPdnConnectionIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdnConnectionIndex(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList().AsReadOnly(), EpsPdnConnectionIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdnConnectionIndex(InformationElementContract<byte?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte?>), EpsPdnConnectionIndexDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdnConnectionIpv4Address : InformationElementIReadOnlyListEpsPdnAddress<EpsPdnConnectionIpv4Address>
    {
        public EpsPdnConnectionIpv4Address(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<EpsPdnAddress>), EpsPdnConnectionIpv4AddressDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdnConnectionIpv4Address(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EpsPdnAddress> value)
            : base(value.ToList().AsReadOnly(), EpsPdnConnectionIpv4AddressDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdnConnectionIpv4Address(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<EpsPdnAddress>), EpsPdnConnectionIpv4AddressDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdnConnectionIpv6InterfaceIdentifier : InformationElementIReadOnlyListIpv6InterfaceIdentifier<EpsPdnConnectionIpv6InterfaceIdentifier>
    {
        public EpsPdnConnectionIpv6InterfaceIdentifier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Ipv6InterfaceIdentifier>), EpsPdnConnectionIpv6InterfaceIdentifierDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdnConnectionIpv6InterfaceIdentifier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Ipv6InterfaceIdentifier> value)
            : base(value.ToList().AsReadOnly(), EpsPdnConnectionIpv6InterfaceIdentifierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdnConnectionIpv6InterfaceIdentifier(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Ipv6InterfaceIdentifier>), EpsPdnConnectionIpv6InterfaceIdentifierDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
