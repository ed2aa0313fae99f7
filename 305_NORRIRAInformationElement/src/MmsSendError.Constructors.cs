// Written: the constructors that the elements and descriptors of MmsSendError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class MmsSendError
    {
        public MmsSendError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsSendErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsSendError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, MmsSendErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
