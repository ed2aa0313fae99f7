// Written: the element that its composer sends and WcdmaNeighborCpichRscpSumDescriptor makes from its contract, which stood nowhere.
// Written from those callers as the part's other neighbour lists are: a list of ReceivedSignalCodePower, one per neighbour, on 089's InformationElementIReadOnlyListReceivedSignalCodePower base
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

    public sealed partial class WcdmaNeighborCpichRscpSum : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaNeighborCpichRscpSum>
    {
        public WcdmaNeighborCpichRscpSum(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaNeighborCpichRscpSumDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public WcdmaNeighborCpichRscpSum(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), WcdmaNeighborCpichRscpSumDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaNeighborCpichRscpSum(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaNeighborCpichRscpSumDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
