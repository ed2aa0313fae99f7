// Written: the element that IntersystemTdscdmaNeighborCellParameterIdComposer sends and
// IntersystemTdscdmaNeighborCellParameterIdDescriptor describes, which stood nowhere. Written from its callers: the
// cell parameter identities of the TD-SCDMA neighbours measured from another system, a list on 089's
// InformationElementIReadOnlyListByte base (which shows the items and makes the byte[] contract that the descriptor
// reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemTdscdmaNeighborCellParameterId : InformationElementIReadOnlyListByte<IntersystemTdscdmaNeighborCellParameterId>
    {
        public IntersystemTdscdmaNeighborCellParameterId(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemTdscdmaNeighborCellParameterIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemTdscdmaNeighborCellParameterId(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : base(new List<byte>(value).AsReadOnly(), IntersystemTdscdmaNeighborCellParameterIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemTdscdmaNeighborCellParameterId(InformationElementContract<byte[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemTdscdmaNeighborCellParameterIdDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
