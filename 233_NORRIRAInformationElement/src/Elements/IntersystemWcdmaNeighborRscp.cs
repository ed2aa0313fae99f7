// Written: the element that IntersystemWcdmaNeighborComposer sends and IntersystemWcdmaNeighborRscpDescriptor
// describes, which stood nowhere. Written from its callers: the RSCP of the WCDMA neighbours measured from another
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

    public sealed partial class IntersystemWcdmaNeighborRscp : InformationElementIReadOnlyListReceivedSignalCodePower<IntersystemWcdmaNeighborRscp>
    {
        public IntersystemWcdmaNeighborRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemWcdmaNeighborRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemWcdmaNeighborRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(new List<ReceivedSignalCodePower>(value).AsReadOnly(), IntersystemWcdmaNeighborRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemWcdmaNeighborRscp(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemWcdmaNeighborRscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
