// Written: the element that its composer sends and TdscdmaNeighborPccpchEcNoDescriptor makes from its contract, which stood nowhere.
// Written from those callers as the part's other neighbour lists are: a list of EcIo, one per neighbour, on 089's InformationElementIReadOnlyListEcIo base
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

    public sealed partial class TdscdmaNeighborPccpchEcNo : InformationElementIReadOnlyListEcIo<TdscdmaNeighborPccpchEcNo>
    {
        public TdscdmaNeighborPccpchEcNo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, TdscdmaNeighborPccpchEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next value it decodes with this one.
        public TdscdmaNeighborPccpchEcNo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), TdscdmaNeighborPccpchEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaNeighborPccpchEcNo(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), TdscdmaNeighborPccpchEcNoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
