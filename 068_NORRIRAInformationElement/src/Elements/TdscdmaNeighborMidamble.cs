// Written: the element that its composer sends and TdscdmaNeighborMidambleDescriptor makes from its contract, which stood nowhere.
// Written from those callers as the part's other neighbour lists are: a list of Int32, one per neighbour, on 089's InformationElementIReadOnlyListInt base
// (its contract, Int32[], is the one the descriptor names).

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

    public sealed partial class TdscdmaNeighborMidamble : InformationElementIReadOnlyListInt<TdscdmaNeighborMidamble>
    {
        public TdscdmaNeighborMidamble(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, TdscdmaNeighborMidambleDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public TdscdmaNeighborMidamble(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Int32> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), TdscdmaNeighborMidambleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaNeighborMidamble(InformationElementContract<Int32[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaNeighborMidambleDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
