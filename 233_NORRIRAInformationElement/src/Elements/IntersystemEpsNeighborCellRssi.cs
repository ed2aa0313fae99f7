// Written: the element that IntersystemEpsNeighborCellRssiComposer sends and IntersystemEpsNeighborCellRssiDescriptor
// describes, which stood nowhere. Written from its callers: the RSSI of the LTE neighbours measured from another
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

    public sealed partial class IntersystemEpsNeighborCellRssi : InformationElementIReadOnlyListReceivedSignalStrength<IntersystemEpsNeighborCellRssi>
    {
        public IntersystemEpsNeighborCellRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemEpsNeighborCellRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemEpsNeighborCellRssi(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalStrength> value)
            : base(new List<ReceivedSignalStrength>(value).AsReadOnly(), IntersystemEpsNeighborCellRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemEpsNeighborCellRssi(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemEpsNeighborCellRssiDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
