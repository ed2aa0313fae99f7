// Written: the constructors that the elements and descriptors of EpsAnrFeatureGroupIndicators.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsAnrFeatureGroupIndicators
    {
        public EpsAnrFeatureGroupIndicators(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), EpsAnrFeatureGroupIndicatorsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAnrFeatureGroupIndicators(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EpsAnrFeatureGroupIndicatorsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
