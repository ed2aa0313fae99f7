// Written: the constructors that the elements and descriptors of HandoverFromGanFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class HandoverFromGanFailure
    {
        public HandoverFromGanFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverFromGanFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HandoverFromGanFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, HandoverFromGanFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
