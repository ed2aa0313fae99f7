// Written: the constructors that the elements and descriptors of RoveOutFromGanFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class RoveOutFromGanFailure
    {
        public RoveOutFromGanFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RoveOutFromGanFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RoveOutFromGanFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, RoveOutFromGanFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
