// Written: the element that its composer sends and WcdmaMonitoredNeighborCpichRscpSumDescriptor makes from its contract, which stood nowhere.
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

    public sealed partial class WcdmaMonitoredNeighborCpichRscpSum : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaMonitoredNeighborCpichRscpSum>
    {
        public WcdmaMonitoredNeighborCpichRscpSum(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaMonitoredNeighborCpichRscpSumDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public WcdmaMonitoredNeighborCpichRscpSum(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), WcdmaMonitoredNeighborCpichRscpSumDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaMonitoredNeighborCpichRscpSum(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaMonitoredNeighborCpichRscpSumDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
