// Written: the element that its composer sends and WcdmaNeighborCpichRscpDescriptor makes from its contract, which stood nowhere.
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

    public sealed partial class WcdmaNeighborCpichRscp : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaNeighborCpichRscp>
    {
        public WcdmaNeighborCpichRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaNeighborCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public WcdmaNeighborCpichRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), WcdmaNeighborCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaNeighborCpichRscp(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaNeighborCpichRscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
