// Written: the element that its composer sends and WcdmaNeighborCellNameDescriptor makes from its contract, which stood nowhere.
// Written from those callers as the part's other neighbour lists are: a list of String, one per neighbour, on 089's InformationElementIReadOnlyListString base
// (its contract, String[], is the one the descriptor names).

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

    public sealed partial class WcdmaNeighborCellName : InformationElementIReadOnlyListString<WcdmaNeighborCellName>
    {
        public WcdmaNeighborCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaNeighborCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public WcdmaNeighborCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<String> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), WcdmaNeighborCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaNeighborCellName(InformationElementContract<String[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaNeighborCellNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
