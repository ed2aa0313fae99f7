// Written: the element that its composer sends and EpsNeighborCellDistanceDescriptor makes from its contract, which stood nowhere.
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

    public sealed partial class EpsNeighborCellDistance : InformationElementIReadOnlyListDistance<EpsNeighborCellDistance>
    {
        public EpsNeighborCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsNeighborCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public EpsNeighborCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Distance> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), EpsNeighborCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsNeighborCellDistance(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsNeighborCellDistanceDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
