// Written: the element that CarrierToAdjacentRatioComposer sends and CarrierToAdjacentRatioDescriptor makes from its contract, which stood
// nowhere. Written from those callers as the part's other C/I lists: a list of Double?, one per channel, on 089's InformationElementIReadOnlyListNullableDouble base
// (its contract, Double?[], is the one the descriptor names).

namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class CarrierToAdjacentRatio : InformationElementIReadOnlyListNullableDouble<CarrierToAdjacentRatio>
    {
        public CarrierToAdjacentRatio(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, CarrierToAdjacentRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CarrierToAdjacentRatio(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Double?> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), CarrierToAdjacentRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CarrierToAdjacentRatio(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), CarrierToAdjacentRatioDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
