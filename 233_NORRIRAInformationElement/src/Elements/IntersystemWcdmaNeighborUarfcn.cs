// Written: the element that IntersystemWcdmaNeighborComposer sends and IntersystemWcdmaNeighborUarfcnDescriptor
// describes, which stood nowhere. Written from its callers: the UARFCNs of the WCDMA neighbours measured from another
// system, a list on 089's InformationElementIReadOnlyListUarfcn base (which shows the items and makes the short?[]
// contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemWcdmaNeighborUarfcn : InformationElementIReadOnlyListUarfcn<IntersystemWcdmaNeighborUarfcn>
    {
        public IntersystemWcdmaNeighborUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemWcdmaNeighborUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemWcdmaNeighborUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), IntersystemWcdmaNeighborUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemWcdmaNeighborUarfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemWcdmaNeighborUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
