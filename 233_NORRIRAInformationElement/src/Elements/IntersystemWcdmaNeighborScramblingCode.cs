// Written: the element that IntersystemWcdmaNeighborComposer sends and
// IntersystemWcdmaNeighborScramblingCodeDescriptor describes, which stood nowhere. Written from its callers: the
// scrambling codes of the WCDMA neighbours measured from another system, a list on 089's
// InformationElementIReadOnlyListScramblingCode base (which shows the items and makes the short?[] contract that the
// descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemWcdmaNeighborScramblingCode : InformationElementIReadOnlyListScramblingCode<IntersystemWcdmaNeighborScramblingCode>
    {
        public IntersystemWcdmaNeighborScramblingCode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemWcdmaNeighborScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemWcdmaNeighborScramblingCode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ScramblingCode> value)
            : base(new List<ScramblingCode>(value).AsReadOnly(), IntersystemWcdmaNeighborScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemWcdmaNeighborScramblingCode(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemWcdmaNeighborScramblingCodeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
