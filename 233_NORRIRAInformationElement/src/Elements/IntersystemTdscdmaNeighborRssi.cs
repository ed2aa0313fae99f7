// Written: the element that IntersystemTdscdmaNeighborRssiComposer sends and IntersystemTdscdmaNeighborRssiDescriptor
// describes, which stood nowhere. Written from its callers: the RSSI of the TD-SCDMA neighbours measured from another
// system, a list on 089's InformationElementIReadOnlyListReceivedSignalStrength base (which shows the items and makes
// the double?[] contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemTdscdmaNeighborRssi : InformationElementIReadOnlyListReceivedSignalStrength<IntersystemTdscdmaNeighborRssi>
    {
        public IntersystemTdscdmaNeighborRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemTdscdmaNeighborRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemTdscdmaNeighborRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), IntersystemTdscdmaNeighborRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemTdscdmaNeighborRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemTdscdmaNeighborRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
