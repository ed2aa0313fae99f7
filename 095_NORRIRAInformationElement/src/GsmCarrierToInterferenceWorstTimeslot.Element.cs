// Written: the worst-timeslot twin of GsmCarrierToInterferenceBestTimeslot.cs (Best -> Worst), which 311's GsmCarrierToInterferenceWorstTimeslotComposer
// derives from and which stood nowhere (identity number in 214 new; guess).
// Written: the element that GsmCarrierToInterferenceWorstTimeslotComposer sends and GsmCarrierToInterferenceWorstTimeslotDescriptor makes from its contract, which stood
// nowhere. Written from those callers as the part's other C/I lists: a list of int?, one per channel, on 089's InformationElementIReadOnlyListNullableInt base
// (its contract, int?[], is the one the descriptor names).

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

    public sealed partial class GsmCarrierToInterferenceWorstTimeslot : InformationElementIReadOnlyListNullableInt<GsmCarrierToInterferenceWorstTimeslot>
    {
        public GsmCarrierToInterferenceWorstTimeslot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, GsmCarrierToInterferenceWorstTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmCarrierToInterferenceWorstTimeslot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int?> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), GsmCarrierToInterferenceWorstTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal GsmCarrierToInterferenceWorstTimeslot(InformationElementContract<int?[]> contract)
            : base(AsReadOnlyCollection(contract), GsmCarrierToInterferenceWorstTimeslotDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
