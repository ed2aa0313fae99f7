// Written: the element that EpsServingCellNameAndDistanceComposer sends and EpsServingCellDistanceDescriptor
// describes, which stood nowhere. Written from its callers: the distances to the LTE serving cells (one per cell),
// from the cell file and the position, a list on 089's InformationElementIReadOnlyListDistance base (which shows the
// items and makes the double?[] contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class EpsServingCellDistance : InformationElementIReadOnlyListDistance<EpsServingCellDistance>
    {
        public EpsServingCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, EpsServingCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Distance> value)
            : base(new List<Distance>(value).AsReadOnly(), EpsServingCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellDistance(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsServingCellDistanceDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
