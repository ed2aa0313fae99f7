// Written: the element that WcdmaActiveSetCpichRscpSumComposer sends and WcdmaActiveSetCpichRscpSumDescriptor
// describes, which stood nowhere. Written from its callers: the summed CPICH RSCP of the WCDMA active set, a list on
// 089's InformationElementIReadOnlyListReceivedSignalCodePower base (which shows the items and makes the double?[]
// contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class WcdmaActiveSetCpichRscpSum : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaActiveSetCpichRscpSum>
    {
        public WcdmaActiveSetCpichRscpSum(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaActiveSetCpichRscpSumDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaActiveSetCpichRscpSum(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(new List<ReceivedSignalCodePower>(value).AsReadOnly(), WcdmaActiveSetCpichRscpSumDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaActiveSetCpichRscpSum(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaActiveSetCpichRscpSumDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
