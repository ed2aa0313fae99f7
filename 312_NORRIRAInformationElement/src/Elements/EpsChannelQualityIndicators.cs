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

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsChannelQualityIndicator : InformationElementIReadOnlyDictionaryByte<EpsChannelQualityIndicator>
    {
        public EpsChannelQualityIndicator(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsChannelQualityIndicator(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(new ReadOnlyDictionary<int, byte>(value), EpsChannelQualityIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsChannelQualityIndicator(InformationElementContract<IDictionary<int, byte>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsChannelQualityIndicatorCodeword0Average : InformationElementIReadOnlyDictionaryByte<EpsChannelQualityIndicatorCodeword0Average>
    {
        public EpsChannelQualityIndicatorCodeword0Average(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorCodeword0AverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsChannelQualityIndicatorCodeword0Average(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(new ReadOnlyDictionary<int, byte>(value), EpsChannelQualityIndicatorCodeword0AverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsChannelQualityIndicatorCodeword0Average(InformationElementContract<IDictionary<int, byte>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorCodeword0AverageDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsChannelQualityIndicatorCodeword1Average : InformationElementIReadOnlyDictionaryByte<EpsChannelQualityIndicatorCodeword1Average>
    {
        public EpsChannelQualityIndicatorCodeword1Average(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorCodeword1AverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsChannelQualityIndicatorCodeword1Average(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(new ReadOnlyDictionary<int, byte>(value), EpsChannelQualityIndicatorCodeword1AverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsChannelQualityIndicatorCodeword1Average(InformationElementContract<IDictionary<int, byte>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorCodeword1AverageDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsChannelQualityIndicatorRank1CodeWord0 : InformationElementIReadOnlyDictionaryByte<EpsChannelQualityIndicatorRank1CodeWord0>
    {
        public EpsChannelQualityIndicatorRank1CodeWord0(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorRank1CodeWord0Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsChannelQualityIndicatorRank1CodeWord0(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(new ReadOnlyDictionary<int, byte>(value), EpsChannelQualityIndicatorRank1CodeWord0Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsChannelQualityIndicatorRank1CodeWord0(InformationElementContract<IDictionary<int, byte>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorRank1CodeWord0Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsChannelQualityIndicatorRank1CodeWord0Average : InformationElementIReadOnlyDictionaryByte<EpsChannelQualityIndicatorRank1CodeWord0Average>
    {
        public EpsChannelQualityIndicatorRank1CodeWord0Average(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorRank1CodeWord0AverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsChannelQualityIndicatorRank1CodeWord0Average(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(new ReadOnlyDictionary<int, byte>(value), EpsChannelQualityIndicatorRank1CodeWord0AverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsChannelQualityIndicatorRank1CodeWord0Average(InformationElementContract<IDictionary<int, byte>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorRank1CodeWord0AverageDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsChannelQualityIndicatorRank2CodeWord0 : InformationElementIReadOnlyDictionaryByte<EpsChannelQualityIndicatorRank2CodeWord0>
    {
        public EpsChannelQualityIndicatorRank2CodeWord0(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorRank2CodeWord0Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsChannelQualityIndicatorRank2CodeWord0(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(new ReadOnlyDictionary<int, byte>(value), EpsChannelQualityIndicatorRank2CodeWord0Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsChannelQualityIndicatorRank2CodeWord0(InformationElementContract<IDictionary<int, byte>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorRank2CodeWord0Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsChannelQualityIndicatorRank2CodeWord0Average : InformationElementIReadOnlyDictionaryByte<EpsChannelQualityIndicatorRank2CodeWord0Average>
    {
        public EpsChannelQualityIndicatorRank2CodeWord0Average(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorRank2CodeWord0AverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsChannelQualityIndicatorRank2CodeWord0Average(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(new ReadOnlyDictionary<int, byte>(value), EpsChannelQualityIndicatorRank2CodeWord0AverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsChannelQualityIndicatorRank2CodeWord0Average(InformationElementContract<IDictionary<int, byte>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, byte>), EpsChannelQualityIndicatorRank2CodeWord0AverageDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
