// Written: the element that GsmCarrierToInterferenceBestTimeslotComposer sends and GsmCarrierToInterferenceBestTimeslotDescriptor makes from its contract, which stood
// nowhere. Written from those callers as the part's other C/I lists: a list of int?, one per channel, on 089's InformationElementIReadOnlyListNullableInt base
// (its contract, int?[], is the one the descriptor names).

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

    public sealed partial class GsmCarrierToInterferenceBestTimeslot : InformationElementIReadOnlyListNullableInt<GsmCarrierToInterferenceBestTimeslot>
    {
        public GsmCarrierToInterferenceBestTimeslot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, GsmCarrierToInterferenceBestTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCarrierToInterferenceBestTimeslot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int?> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), GsmCarrierToInterferenceBestTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal GsmCarrierToInterferenceBestTimeslot(InformationElementContract<int?[]> contract)
            : base(AsReadOnlyCollection(contract), GsmCarrierToInterferenceBestTimeslotDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
