// Written: the element that GsmCarrierToInterferenceHoppingListComposer sends and GsmCarrierToInterferenceHoppingListDescriptor makes from its contract, which stood
// nowhere. Written from those callers as the part's other C/I lists: a list of 080's GsmCarrierToInterference, one per channel, on 089's InformationElementIReadOnlyListGsmCarrierToInterference base
// (its contract, double?[], is the one the descriptor names).

namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class GsmCarrierToInterferenceHoppingList : InformationElementIReadOnlyListGsmCarrierToInterference<GsmCarrierToInterferenceHoppingList>
    {
        public GsmCarrierToInterferenceHoppingList(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, GsmCarrierToInterferenceHoppingListDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCarrierToInterferenceHoppingList(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<GsmCarrierToInterference> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), GsmCarrierToInterferenceHoppingListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmCarrierToInterferenceHoppingList(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), GsmCarrierToInterferenceHoppingListDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
