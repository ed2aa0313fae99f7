// Written: the element that EpsServingCellFrequencyBandComposer sends and EpsServingCellFrequencyBandDescriptor
// describes, which stood nowhere. Written from its callers: the names of the bands of the LTE serving cells' EARFCNs,
// a list on 089's InformationElementIReadOnlyListString base (which shows the items and makes the string[] contract
// that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class EpsServingCellFrequencyBand : InformationElementIReadOnlyListString<EpsServingCellFrequencyBand>
    {
        public EpsServingCellFrequencyBand(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsServingCellFrequencyBandDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellFrequencyBand(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(new List<string>(value).AsReadOnly(), EpsServingCellFrequencyBandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellFrequencyBand(InformationElementContract<string[]> contract)
            : base(AsReadOnlyCollection(contract), EpsServingCellFrequencyBandDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
