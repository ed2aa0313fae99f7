// Written: the constructors that the elements and descriptors of MmsReceiveStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class MmsReceiveStart
    {
        public MmsReceiveStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsReceiveStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsReceiveStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, MmsReceiveStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
