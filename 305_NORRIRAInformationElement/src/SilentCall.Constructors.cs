// Written: the constructors that the elements and descriptors of SilentCall.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class SilentCall
    {
        public SilentCall(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SilentCallDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SilentCall(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, SilentCallDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
