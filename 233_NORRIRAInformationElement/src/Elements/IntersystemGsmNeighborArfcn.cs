// Written: the element that IntersystemGsmNeighborComposer sends and IntersystemGsmNeighborArfcnDescriptor describes,
// which stood nowhere. Written from its callers: the ARFCNs of the GSM neighbours measured from another system, a list
// on 089's InformationElementIReadOnlyListGsmArfcn base (which shows the items and makes the short?[] contract that
// the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemGsmNeighborArfcn : InformationElementIReadOnlyListGsmArfcn<IntersystemGsmNeighborArfcn>
    {
        public IntersystemGsmNeighborArfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemGsmNeighborArfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemGsmNeighborArfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<GsmArfcn> value)
            : base(new List<GsmArfcn>(value).AsReadOnly(), IntersystemGsmNeighborArfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemGsmNeighborArfcn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemGsmNeighborArfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
