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
    public sealed partial class PdpAccessPointName : InformationElementIReadOnlyListString<PdpAccessPointName>
    {
        public PdpAccessPointName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<string>), PdpAccessPointNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdpAccessPointName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(value.ToList().AsReadOnly(), PdpAccessPointNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PdpAccessPointName(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<string>), PdpAccessPointNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class PdpAddressIpVersion4 : InformationElementIReadOnlyListNetworkAddress<PdpAddressIpVersion4>
    {
        public PdpAddressIpVersion4(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<NetworkAddress>), PdpAddressIpVersion4Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdpAddressIpVersion4(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<NetworkAddress> value)
            : base(value.ToList().AsReadOnly(), PdpAddressIpVersion4Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PdpAddressIpVersion4(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<NetworkAddress>), PdpAddressIpVersion4Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class PdpAddressIpVersion6 : InformationElementIReadOnlyListNetworkAddress<PdpAddressIpVersion6>
    {
        public PdpAddressIpVersion6(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<NetworkAddress>), PdpAddressIpVersion6Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdpAddressIpVersion6(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<NetworkAddress> value)
            : base(value.ToList().AsReadOnly(), PdpAddressIpVersion6Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PdpAddressIpVersion6(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<NetworkAddress>), PdpAddressIpVersion6Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class PdpAssociatedNsapi : InformationElementIReadOnlyListNullableByte<PdpAssociatedNsapi>
    {
        public PdpAssociatedNsapi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte?>), PdpAssociatedNsapiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdpAssociatedNsapi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList().AsReadOnly(), PdpAssociatedNsapiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PdpAssociatedNsapi(InformationElementContract<byte?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte?>), PdpAssociatedNsapiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class PdpLlcSapi : InformationElementIReadOnlyListNullableByte<PdpLlcSapi>
    {
        public PdpLlcSapi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte?>), PdpLlcSapiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdpLlcSapi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList().AsReadOnly(), PdpLlcSapiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PdpLlcSapi(InformationElementContract<byte?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte?>), PdpLlcSapiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
