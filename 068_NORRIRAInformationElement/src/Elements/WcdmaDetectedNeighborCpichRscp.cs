// Written: the element that its composer sends and WcdmaDetectedNeighborCpichRscpDescriptor makes from its contract, which stood nowhere.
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

    public sealed partial class WcdmaDetectedNeighborCpichRscp : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaDetectedNeighborCpichRscp>
    {
        public WcdmaDetectedNeighborCpichRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaDetectedNeighborCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public WcdmaDetectedNeighborCpichRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), WcdmaDetectedNeighborCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaDetectedNeighborCpichRscp(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaDetectedNeighborCpichRscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
