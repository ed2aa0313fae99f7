// Written: the element that IntersystemTdscdmaNeighborMidambleComposer sends and
// IntersystemTdscdmaNeighborMidambleDescriptor describes, which stood nowhere. Written from its callers: the midambles
// of the TD-SCDMA neighbours measured from another system, a list on 089's InformationElementIReadOnlyListInt base
// (which shows the items and makes the int[] contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemTdscdmaNeighborMidamble : InformationElementIReadOnlyListInt<IntersystemTdscdmaNeighborMidamble>
    {
        public IntersystemTdscdmaNeighborMidamble(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemTdscdmaNeighborMidambleDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemTdscdmaNeighborMidamble(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(new List<int>(value).AsReadOnly(), IntersystemTdscdmaNeighborMidambleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemTdscdmaNeighborMidamble(InformationElementContract<int[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemTdscdmaNeighborMidambleDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
