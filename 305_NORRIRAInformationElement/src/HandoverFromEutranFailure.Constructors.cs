// Written: the constructors that the elements and descriptors of HandoverFromEutranFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    partial class HandoverFromEutranFailureDescriptor
    {
        private HandoverFromEutranFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class HandoverFromEutranFailure
    {
        public HandoverFromEutranFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverFromEutranFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HandoverFromEutranFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IntersystemHandoverFailureInformation value)
            : base(value, HandoverFromEutranFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HandoverFromEutranFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new IntersystemHandoverFailureInformation(contract.Data), HandoverFromEutranFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
