// Written: the element that IntersystemTdscdmaNeighborUarfcnComposer sends and
// IntersystemTdscdmaNeighborUarfcnDescriptor describes, which stood nowhere. Written from its callers: the UARFCNs of
// the TD-SCDMA neighbours measured from another system, a list on 089's InformationElementIReadOnlyListUarfcn base
// (which shows the items and makes the short?[] contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemTdscdmaNeighborUarfcn : InformationElementIReadOnlyListUarfcn<IntersystemTdscdmaNeighborUarfcn>
    {
        public IntersystemTdscdmaNeighborUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemTdscdmaNeighborUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemTdscdmaNeighborUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), IntersystemTdscdmaNeighborUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemTdscdmaNeighborUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemTdscdmaNeighborUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
