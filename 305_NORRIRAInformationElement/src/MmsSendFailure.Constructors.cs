// Written: the constructors that the elements and descriptors of MmsSendFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class MmsSendFailure
    {
        public MmsSendFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsSendFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsSendFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, MmsSendFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
