// Written: the element that IntersystemTdscdmaNeighborEcNoComposer sends and IntersystemTdscdmaNeighborEcNoDescriptor
// describes, which stood nowhere. Written from its callers: the Ec/No of the TD-SCDMA neighbours measured from another
// system, a list on 089's InformationElementIReadOnlyListEcNo base (which shows the items and makes the double?[]
// contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemTdscdmaNeighborEcNo : InformationElementIReadOnlyListEcNo<IntersystemTdscdmaNeighborEcNo>
    {
        public IntersystemTdscdmaNeighborEcNo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemTdscdmaNeighborEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemTdscdmaNeighborEcNo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcNo> value)
            : base(new List<EcNo>(value).AsReadOnly(), IntersystemTdscdmaNeighborEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemTdscdmaNeighborEcNo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemTdscdmaNeighborEcNoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
