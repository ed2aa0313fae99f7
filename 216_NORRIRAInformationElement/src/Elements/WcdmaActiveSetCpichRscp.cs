// Written: the element that WcdmaActiveSetCpichRscpComposer sends and WcdmaActiveSetCpichRscpDescriptor describes,
// which stood nowhere. Written from its callers: the CPICH RSCP of the WCDMA active set cells, a list on 089's
// InformationElementIReadOnlyListReceivedSignalCodePower base (which shows the items and makes the double?[] contract
// that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class WcdmaActiveSetCpichRscp : InformationElementIReadOnlyListReceivedSignalCodePower<WcdmaActiveSetCpichRscp>
    {
        public WcdmaActiveSetCpichRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaActiveSetCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaActiveSetCpichRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(new List<ReceivedSignalCodePower>(value).AsReadOnly(), WcdmaActiveSetCpichRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaActiveSetCpichRscp(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaActiveSetCpichRscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
