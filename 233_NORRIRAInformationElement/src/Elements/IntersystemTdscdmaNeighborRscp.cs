// Written: the element that IntersystemTdscdmaNeighborRscpComposer sends and IntersystemTdscdmaNeighborRscpDescriptor
// describes, which stood nowhere. Written from its callers: the RSCP of the TD-SCDMA neighbours measured from another
// system, a list on 089's InformationElementIReadOnlyListReceivedSignalCodePower base (which shows the items and makes
// the double?[] contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemTdscdmaNeighborRscp : InformationElementIReadOnlyListReceivedSignalCodePower<IntersystemTdscdmaNeighborRscp>
    {
        public IntersystemTdscdmaNeighborRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemTdscdmaNeighborRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemTdscdmaNeighborRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(new List<ReceivedSignalCodePower>(value).AsReadOnly(), IntersystemTdscdmaNeighborRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemTdscdmaNeighborRscp(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemTdscdmaNeighborRscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
