// Written: the element that GsmCarrierToInterferenceBestArfcnComposer sends and GsmCarrierToInterferenceBestArfcnDescriptor makes from its contract, which stood
// nowhere. Written from those callers as the part's other C/I lists: a list of 080's GsmArfcn, one per channel, on 089's InformationElementIReadOnlyListGsmArfcn base
// (its contract, short?[], is the one the descriptor names).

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

    public sealed partial class GsmCarrierToInterferenceBestArfcn : InformationElementIReadOnlyListGsmArfcn<GsmCarrierToInterferenceBestArfcn>
    {
        public GsmCarrierToInterferenceBestArfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, GsmCarrierToInterferenceBestArfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCarrierToInterferenceBestArfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<GsmArfcn> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), GsmCarrierToInterferenceBestArfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmCarrierToInterferenceBestArfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), GsmCarrierToInterferenceBestArfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
