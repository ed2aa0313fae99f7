// Written: the constructors that the elements and descriptors of HandoverFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class HandoverFailure
    {
        public HandoverFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HandoverFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HandoverFailureInformation value)
            : base(value, HandoverFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HandoverFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new HandoverFailureInformation(contract), HandoverFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
