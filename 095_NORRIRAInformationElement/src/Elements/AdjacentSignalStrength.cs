// Written: the element that AdjacentSignalStrengthComposer sends and AdjacentSignalStrengthDescriptor makes from its contract, which stood
// nowhere. Written from those callers as the part's other C/I lists: a list of 080's GsmSignalStrength, one per channel, on 089's InformationElementIReadOnlyListGsmSignalStrength base
// (its contract, Double?[], is the one the descriptor names).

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

    public sealed partial class AdjacentSignalStrength : InformationElementIReadOnlyListGsmSignalStrength<AdjacentSignalStrength>
    {
        public AdjacentSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, AdjacentSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AdjacentSignalStrength(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<GsmSignalStrength> value)
            : base(value == null ? null : value.ToList().AsReadOnly(), AdjacentSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal AdjacentSignalStrength(InformationElementContract<Double?[]> contract)
            : base(AsReadOnlyCollection(contract), AdjacentSignalStrengthDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
