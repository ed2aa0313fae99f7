// Written: the constructors that MemoryUsage of MemoryUsage.cs is made with, which stood nowhere (in the common form,
// on its base InformationElementIReadOnlyDictionaryDataSize): out of context, with the composer's values, and from its
// contract (keys through the class's own ConvertStatic).

namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;

    partial class MemoryUsage
    {
        public MemoryUsage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(utcTime, providerInstanceIdentity, MemoryUsageDescriptor.Instance)
        {
        }

        public MemoryUsage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<MemoryUsageKey, DataSize>> value)
            : base(utcTime, providerInstanceIdentity, MemoryUsageDescriptor.Instance, value)
        {
        }

        internal MemoryUsage(InformationElementContract<IDictionary<Int32, Double>> contract)
            : base(contract, ConvertStatic, MemoryUsageDescriptor.Instance)
        {
        }
    }
}
