// Written: the element that EpsFeatureGroupIndicatorComposer sends and EpsFeatureGroupIndicatorDescriptor makes from
// its contract, which stood nowhere. Written from those callers: a dictionary of texts by feature group indicator number
// (the descriptor's CauseValue dimension), as 089's string dictionary base holds it.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class EpsFeatureGroupIndicator : InformationElementIReadOnlyDictionaryString<EpsFeatureGroupIndicator>
    {
        public EpsFeatureGroupIndicator(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, string>), EpsFeatureGroupIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // A copy: the composer compares the next dictionary it decodes with this one.
        public EpsFeatureGroupIndicator(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, string> value)
            : base(new ReadOnlyDictionary<int, string>(new Dictionary<int, string>(value)), EpsFeatureGroupIndicatorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsFeatureGroupIndicator(InformationElementContract<IDictionary<int, string>> contract)
            : base(AsReadOnlyDictionary(contract), EpsFeatureGroupIndicatorDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
