// Written: the constructors that the elements and descriptors of EpsDrxShortCycleEnabled.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsDrxShortCycleEnabled
    {
        public EpsDrxShortCycleEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), EpsDrxShortCycleEnabledDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsDrxShortCycleEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, EpsDrxShortCycleEnabledDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
