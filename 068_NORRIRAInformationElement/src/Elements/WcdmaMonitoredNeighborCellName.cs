// Written: the element that its composer sends and WcdmaMonitoredNeighborCellNameDescriptor makes from its contract, which stood nowhere.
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

    public sealed partial class WcdmaMonitoredNeighborCellName : InformationElementIReadOnlyListString<WcdmaMonitoredNeighborCellName>
    {
        public WcdmaMonitoredNeighborCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaMonitoredNeighborCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public WcdmaMonitoredNeighborCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<String> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), WcdmaMonitoredNeighborCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaMonitoredNeighborCellName(InformationElementContract<String[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaMonitoredNeighborCellNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
