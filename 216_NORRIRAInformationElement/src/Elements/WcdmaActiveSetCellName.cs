// Written: the element that WcdmaActiveSetCellNameAndDistanceComposer sends and WcdmaActiveSetCellNameDescriptor
// describes, which stood nowhere. Written from its callers: the names of the WCDMA active set cells, from the cell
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

    public sealed partial class WcdmaActiveSetCellName : InformationElementIReadOnlyListString<WcdmaActiveSetCellName>
    {
        public WcdmaActiveSetCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaActiveSetCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaActiveSetCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(new List<string>(value).AsReadOnly(), WcdmaActiveSetCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaActiveSetCellName(InformationElementContract<string[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaActiveSetCellNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
