// Written: the base of the HSPA transport block size distributions, which stood nowhere (written from its
// users: the distributions are dictionaries of block counts keyed by their (carrier, MIMO stream, transport block size)
// coordinate, and IHspaTransportBlockSizeDistribution asks the total count of one carrier and stream), and the
// distributions' constructors in the common form. The key layout is read with the accumulated descriptor's helper, as
// HspaTransportBlockSizeDistributionHelper reads it (guess: the by-index descriptors lay keys out the same way).
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;

    public abstract class HspaTransportBlockSizeDistributionBase<V> : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<V>
        where V : NORRIRA.Domain.Refinement.InformationElement
    {
        protected HspaTransportBlockSizeDistributionBase(IReadOnlyDictionary<int, int> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected HspaTransportBlockSizeDistributionBase(IReadOnlyDictionary<int, int> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        /// <summary>The number of transport blocks of one carrier and MIMO stream, over all block sizes.</summary>
        public int GetTotalBlockCount(int carrierIndex, int streamIndex)
        {
            if (Value == null)
            {
                return 0;
            }

            return Value
                .Where(pair => HspaTransportBlockSizeDistributionAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(pair.Key, 0) == carrierIndex &&
                               HspaTransportBlockSizeDistributionAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(pair.Key, 1) == streamIndex)
                .Sum(pair => pair.Value);
        }
    }

    partial class HspaTransportBlockSizeDistributionAccumulated
    {
        public HspaTransportBlockSizeDistributionAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeDistributionAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeDistributionAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeDistributionAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeDistributionAccumulated(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeDistributionAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class HspaTransportBlockSizeDistributionByIndexAccumulated
    {
        public HspaTransportBlockSizeDistributionByIndexAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeDistributionByIndexAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeDistributionByIndexAccumulated(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class HspaTransportBlockSizeDistributionByIndexCurrent
    {
        public HspaTransportBlockSizeDistributionByIndexCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeDistributionByIndexCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeDistributionByIndexCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeDistributionByIndexCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeDistributionByIndexCurrent(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeDistributionByIndexCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class HspaTransportBlockSizeDistributionCurrent
    {
        public HspaTransportBlockSizeDistributionCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeDistributionCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeDistributionCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeDistributionCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeDistributionCurrent(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeDistributionCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
