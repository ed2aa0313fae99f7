// Written: the element that WcdmaSoftHandoverEventRateComposer sends and WcdmaSoftHandoverEventRateDescriptor
// describes, which stood nowhere. Written from its callers: the soft handover event rates, one per handover event
// type, a list on 089's InformationElementIReadOnlyListByte base (which shows the items and makes the byte[] contract
// that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class WcdmaSoftHandoverEventRate : InformationElementIReadOnlyListByte<WcdmaSoftHandoverEventRate>
    {
        public WcdmaSoftHandoverEventRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaSoftHandoverEventRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaSoftHandoverEventRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : base(new List<byte>(value).AsReadOnly(), WcdmaSoftHandoverEventRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaSoftHandoverEventRate(InformationElementContract<byte[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaSoftHandoverEventRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
