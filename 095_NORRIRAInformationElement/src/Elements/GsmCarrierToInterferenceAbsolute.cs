// Written: the element that GsmCarrierToInterferenceAbsoluteComposer sends and GsmCarrierToInterferenceAbsoluteDescriptor makes from its contract, which stood
// nowhere. Written from those callers as the part's other C/I lists: a dictionary of 080's GsmCarrierToInterference by the composer's keys, on 089's InformationElementIReadOnlyDictionaryGsmCarrierToInterference base
// (its contract, IDictionary<int, double>, is the one the descriptor names).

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

    public sealed partial class GsmCarrierToInterferenceAbsolute : InformationElementIReadOnlyDictionaryGsmCarrierToInterference<GsmCarrierToInterferenceAbsolute>
    {
        public GsmCarrierToInterferenceAbsolute(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, GsmCarrierToInterferenceAbsoluteDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCarrierToInterferenceAbsolute(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, GsmCarrierToInterference> value)
            : base(value == null ? null : new ReadOnlyDictionary<int, GsmCarrierToInterference>(new Dictionary<int, GsmCarrierToInterference>(value)), GsmCarrierToInterferenceAbsoluteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmCarrierToInterferenceAbsolute(InformationElementContract<IDictionary<int, double>> contract)
            : base(AsReadOnlyDictionary(contract), GsmCarrierToInterferenceAbsoluteDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
