// Written: the element that IntersystemWcdmaNeighborComposer sends and IntersystemWcdmaNeighborEcNoDescriptor
// describes, which stood nowhere. Written from its callers: the Ec/No of the WCDMA neighbours measured from another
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

    public sealed partial class IntersystemWcdmaNeighborEcNo : InformationElementIReadOnlyListEcNo<IntersystemWcdmaNeighborEcNo>
    {
        public IntersystemWcdmaNeighborEcNo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemWcdmaNeighborEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemWcdmaNeighborEcNo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcNo> value)
            : base(new List<EcNo>(value).AsReadOnly(), IntersystemWcdmaNeighborEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemWcdmaNeighborEcNo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemWcdmaNeighborEcNoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
