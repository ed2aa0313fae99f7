// Written: the constructors that the elements and descriptors of MmsRetrievalFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class MmsRetrievalFailure
    {
        public MmsRetrievalFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsRetrievalFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsRetrievalFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, MmsRetrievalFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
