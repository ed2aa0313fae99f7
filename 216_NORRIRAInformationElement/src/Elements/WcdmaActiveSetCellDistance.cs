// Written: the element that WcdmaActiveSetCellNameAndDistanceComposer sends and WcdmaActiveSetCellDistanceDescriptor
// describes, which stood nowhere. Written from its callers: the distances to the WCDMA active set cells, from the cell
// file and the position, a list on 089's InformationElementIReadOnlyListDistance base (which shows the items and makes
// the double?[] contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class WcdmaActiveSetCellDistance : InformationElementIReadOnlyListDistance<WcdmaActiveSetCellDistance>
    {
        public WcdmaActiveSetCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaActiveSetCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaActiveSetCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Distance> value)
            : base(new List<Distance>(value).AsReadOnly(), WcdmaActiveSetCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaActiveSetCellDistance(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaActiveSetCellDistanceDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
