// Written: the constructors that the elements and descriptors of UeHsCategory.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UeHsCategory
    {
        public UeHsCategory(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), UeHsCategoryDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UeHsCategory(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, UeHsCategoryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
