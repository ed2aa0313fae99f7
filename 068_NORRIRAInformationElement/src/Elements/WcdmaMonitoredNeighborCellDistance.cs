// Written: the element that its composer sends and WcdmaMonitoredNeighborCellDistanceDescriptor makes from its contract, which stood nowhere.
// Written from those callers as the part's other neighbour lists are: a list of Distance, one per neighbour, on 089's InformationElementIReadOnlyListDistance base
// (its contract, double?[], is the one the descriptor names).

namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Business.Positioning;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class WcdmaMonitoredNeighborCellDistance : InformationElementIReadOnlyListDistance<WcdmaMonitoredNeighborCellDistance>
    {
        public WcdmaMonitoredNeighborCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaMonitoredNeighborCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public WcdmaMonitoredNeighborCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Distance> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), WcdmaMonitoredNeighborCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaMonitoredNeighborCellDistance(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaMonitoredNeighborCellDistanceDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
