// Written: the element that its composer sends and EpsNeighborRsrqDiversityDescriptor makes from its contract, which stood nowhere.
// Written from those callers as the part's other neighbour lists are: a dictionary of EpsRsrq by its descriptor's key, on 089's InformationElementIReadOnlyDictionaryEpsRsrq base
// (its contract, IDictionary<int, double>, is the one the descriptor names).

namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class EpsNeighborRsrqDiversity : InformationElementIReadOnlyDictionaryEpsRsrq<EpsNeighborRsrqDiversity>
    {
        public EpsNeighborRsrqDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsNeighborRsrqDiversityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public EpsNeighborRsrqDiversity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, EpsRsrq> value)
            : base(value == null ? null : new ReadOnlyDictionary<int, EpsRsrq>(value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value)), EpsNeighborRsrqDiversityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsNeighborRsrqDiversity(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), EpsNeighborRsrqDiversityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
