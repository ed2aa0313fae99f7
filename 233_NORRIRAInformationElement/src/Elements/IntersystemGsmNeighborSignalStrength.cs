// Written: the element that IntersystemGsmNeighborComposer sends and IntersystemGsmNeighborSignalStrengthDescriptor
// describes, which stood nowhere. Written from its callers: the signal strengths of the GSM neighbours measured from
// another system, a list on 089's InformationElementIReadOnlyListGsmSignalStrength base (which shows the items and
// makes the double?[] contract that the descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class IntersystemGsmNeighborSignalStrength : InformationElementIReadOnlyListGsmSignalStrength<IntersystemGsmNeighborSignalStrength>
    {
        public IntersystemGsmNeighborSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, IntersystemGsmNeighborSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemGsmNeighborSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<GsmSignalStrength> value)
            : base(new List<GsmSignalStrength>(value).AsReadOnly(), IntersystemGsmNeighborSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal IntersystemGsmNeighborSignalStrength(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), IntersystemGsmNeighborSignalStrengthDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
