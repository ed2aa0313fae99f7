// Written: the constructors that the elements and descriptors of RoveInToGanFailure.cs are made with, which stood nowhere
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
    partial class RoveInToGanFailure
    {
        public RoveInToGanFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RoveInToGanFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RoveInToGanFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HandoverFailureInformation value)
            : base(value, RoveInToGanFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RoveInToGanFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new HandoverFailureInformation(contract), RoveInToGanFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
