// Written: the element that its composer sends and WcdmaDetectedNeighborUarfcnDescriptor makes from its contract, which stood nowhere.
// Written from those callers as the part's other neighbour lists are: a list of Uarfcn, one per neighbour, on 089's InformationElementIReadOnlyListUarfcn base
// (its contract, short?[], is the one the descriptor names).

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

    public sealed partial class WcdmaDetectedNeighborUarfcn : InformationElementIReadOnlyListUarfcn<WcdmaDetectedNeighborUarfcn>
    {
        public WcdmaDetectedNeighborUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaDetectedNeighborUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public WcdmaDetectedNeighborUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), WcdmaDetectedNeighborUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaDetectedNeighborUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaDetectedNeighborUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
