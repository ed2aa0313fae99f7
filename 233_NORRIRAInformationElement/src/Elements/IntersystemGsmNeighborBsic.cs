// Written: the element that IntersystemGsmNeighborComposer sends and IntersystemGsmNeighborBsicDescriptor describes,
// which stood nowhere. Written from its callers: the BSICs of the GSM neighbours measured from another system, a list
// on 089's InformationElementIReadOnlyListGsmBsic base (which shows the items and makes the byte?[] contract that the
// descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemGsmNeighborBsic : InformationElementIReadOnlyListGsmBsic<IntersystemGsmNeighborBsic>
    {
        public IntersystemGsmNeighborBsic(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemGsmNeighborBsicDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemGsmNeighborBsic(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<GsmBsic> value)
            : base(new List<GsmBsic>(value).AsReadOnly(), IntersystemGsmNeighborBsicDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemGsmNeighborBsic(InformationElementContract<byte?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemGsmNeighborBsicDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
