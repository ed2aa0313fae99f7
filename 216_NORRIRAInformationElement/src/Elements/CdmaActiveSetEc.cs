// Written: the element that CdmaActiveSetEcComposer sends and CdmaActiveSetEcDescriptor describes, which stood
// nowhere. Written from its callers: the Ec of the CDMA/EV-DO active set pilots, a list on 089's
// InformationElementIReadOnlyListEc base (which shows the items and makes the double?[] contract that the descriptor
// reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class CdmaActiveSetEc : InformationElementIReadOnlyListEc<CdmaActiveSetEc>
    {
        public CdmaActiveSetEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, CdmaActiveSetEcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetEc(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Ec> value)
            : base(new List<Ec>(value).AsReadOnly(), CdmaActiveSetEcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaActiveSetEc(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaActiveSetEcDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
