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
    public sealed partial class EpsBearerAssociatedDefaultBearerIdentity : InformationElementIReadOnlyListNullableByte<EpsBearerAssociatedDefaultBearerIdentity>
    {
        public EpsBearerAssociatedDefaultBearerIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte?>), EpsBearerAssociatedDefaultBearerIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerAssociatedDefaultBearerIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList().AsReadOnly(), EpsBearerAssociatedDefaultBearerIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerAssociatedDefaultBearerIdentity(InformationElementContract<byte?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte?>), EpsBearerAssociatedDefaultBearerIdentityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsBearerAssociatedPdnConnectionIndex : InformationElementIReadOnlyListNullableByte<EpsBearerAssociatedPdnConnectionIndex>
    {
        public EpsBearerAssociatedPdnConnectionIndex(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte?>), EpsBearerAssociatedPdnConnectionIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerAssociatedPdnConnectionIndex(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList().AsReadOnly(), EpsBearerAssociatedPdnConnectionIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerAssociatedPdnConnectionIndex(InformationElementContract<byte?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte?>), EpsBearerAssociatedPdnConnectionIndexDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsBearerGuaranteedBitrateDownlink : InformationElementIReadOnlyListThroughput<EpsBearerGuaranteedBitrateDownlink>
    {
        public EpsBearerGuaranteedBitrateDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsBearerGuaranteedBitrateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerGuaranteedBitrateDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsBearerGuaranteedBitrateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerGuaranteedBitrateDownlink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsBearerGuaranteedBitrateDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsBearerGuaranteedBitrateUplink : InformationElementIReadOnlyListThroughput<EpsBearerGuaranteedBitrateUplink>
    {
        public EpsBearerGuaranteedBitrateUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsBearerGuaranteedBitrateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerGuaranteedBitrateUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsBearerGuaranteedBitrateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerGuaranteedBitrateUplink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsBearerGuaranteedBitrateUplinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsBearerIdentity : InformationElementIReadOnlyListByte<EpsBearerIdentity>
    {
        public EpsBearerIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte>), EpsBearerIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : base(value.ToList().AsReadOnly(), EpsBearerIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerIdentity(InformationElementContract<byte[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte>), EpsBearerIdentityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsBearerMaximumBitrateDownlink : InformationElementIReadOnlyListThroughput<EpsBearerMaximumBitrateDownlink>
    {
        public EpsBearerMaximumBitrateDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsBearerMaximumBitrateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerMaximumBitrateDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsBearerMaximumBitrateDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerMaximumBitrateDownlink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsBearerMaximumBitrateDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsBearerMaximumBitrateUplink : InformationElementIReadOnlyListThroughput<EpsBearerMaximumBitrateUplink>
    {
        public EpsBearerMaximumBitrateUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsBearerMaximumBitrateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerMaximumBitrateUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsBearerMaximumBitrateUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerMaximumBitrateUplink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsBearerMaximumBitrateUplinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsBearerQualityOfServiceClassIdentifier : InformationElementIReadOnlyListNullableByte<EpsBearerQualityOfServiceClassIdentifier>
    {
        public EpsBearerQualityOfServiceClassIdentifier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte?>), EpsBearerQualityOfServiceClassIdentifierDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerQualityOfServiceClassIdentifier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList().AsReadOnly(), EpsBearerQualityOfServiceClassIdentifierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerQualityOfServiceClassIdentifier(InformationElementContract<byte?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte?>), EpsBearerQualityOfServiceClassIdentifierDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
