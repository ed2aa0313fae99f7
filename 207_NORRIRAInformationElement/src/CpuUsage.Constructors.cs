// Written: the constructors that the elements and descriptors of CpuUsage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes. The values go through the class's own Clone (its
// composer hands key/value pairs; the contract holds the keys as numbers).


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class CpuUsage
    {
        public CpuUsage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<CpuUsageKey, Double>), CpuUsageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CpuUsage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<CpuUsageKey, Double>> value)
            : base(Clone(value), CpuUsageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CpuUsage(InformationElementContract<IDictionary<Int32, Double>> contract)
            : base(contract.InContext ? Clone(contract.Value.Select(kvp => new KeyValuePair<CpuUsageKey, Double>((CpuUsageKey)kvp.Key, kvp.Value))) : default(IReadOnlyDictionary<CpuUsageKey, Double>), CpuUsageDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
