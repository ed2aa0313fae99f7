// Written: the element that EvdoActiveSetReverseActivityBitUsageComposer sends and
// EvdoActiveSetReverseActivityBitUsageDescriptor describes, which stood nowhere. Written from its callers: the reverse
// activity bit usage of the EV-DO active set sectors, in percent, a list on 089's
// InformationElementIReadOnlyListPercentageValue base (which shows the items and makes the double?[] contract that the
// descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility;

    public sealed partial class EvdoActiveSetReverseActivityBitUsage : InformationElementIReadOnlyListPercentageValue<EvdoActiveSetReverseActivityBitUsage>
    {
        public EvdoActiveSetReverseActivityBitUsage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EvdoActiveSetReverseActivityBitUsageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetReverseActivityBitUsage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(new List<PercentageValue>(value).AsReadOnly(), EvdoActiveSetReverseActivityBitUsageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoActiveSetReverseActivityBitUsage(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EvdoActiveSetReverseActivityBitUsageDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
