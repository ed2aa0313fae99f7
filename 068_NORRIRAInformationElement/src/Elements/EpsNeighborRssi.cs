// Written: the element that its composer sends and EpsNeighborRssiDescriptor makes from its contract, which stood nowhere.
// Written from those callers as the part's other neighbour lists are: a list of ReceivedSignalStrength, one per neighbour, on 089's InformationElementIReadOnlyListReceivedSignalStrength base
// (its contract, Double?[], is the one the descriptor names).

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

    public sealed partial class EpsNeighborRssi : InformationElementIReadOnlyListReceivedSignalStrength<EpsNeighborRssi>
    {
        public EpsNeighborRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsNeighborRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public EpsNeighborRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), EpsNeighborRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsNeighborRssi(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsNeighborRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
