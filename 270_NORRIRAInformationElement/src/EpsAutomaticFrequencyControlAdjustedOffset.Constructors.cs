// Written: the constructors that the elements and descriptors of EpsAutomaticFrequencyControlAdjustedOffset.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsAutomaticFrequencyControlAdjustedOffset
    {
        public EpsAutomaticFrequencyControlAdjustedOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FrequencyOffset), EpsAutomaticFrequencyControlAdjustedOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAutomaticFrequencyControlAdjustedOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FrequencyOffset value)
            : base(value, EpsAutomaticFrequencyControlAdjustedOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
