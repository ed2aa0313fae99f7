// Written: the element that EpsServingCellNameAndDistanceComposer sends and EpsServingCellNameDescriptor describes,
// which stood nowhere. Written from its callers: the names of the LTE serving cells (one per cell), from the cell
// file, a list on 089's InformationElementIReadOnlyListString base (which shows the items and makes the string[]
// contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class EpsServingCellName : InformationElementIReadOnlyListString<EpsServingCellName>
    {
        public EpsServingCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsServingCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(new List<string>(value).AsReadOnly(), EpsServingCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellName(InformationElementContract<string[]> contract)
            : base(AsReadOnlyCollection(contract), EpsServingCellNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
