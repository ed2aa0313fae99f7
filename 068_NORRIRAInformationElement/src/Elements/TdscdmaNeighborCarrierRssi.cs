// Written: the element that its composer sends and TdscdmaNeighborCarrierRssiDescriptor makes from its contract, which stood nowhere.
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

    public sealed partial class TdscdmaNeighborCarrierRssi : InformationElementIReadOnlyListReceivedSignalStrength<TdscdmaNeighborCarrierRssi>
    {
        public TdscdmaNeighborCarrierRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, TdscdmaNeighborCarrierRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public TdscdmaNeighborCarrierRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), TdscdmaNeighborCarrierRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaNeighborCarrierRssi(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaNeighborCarrierRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
