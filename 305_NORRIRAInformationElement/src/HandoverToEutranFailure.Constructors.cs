// Written: the constructors that the elements and descriptors of HandoverToEutranFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class HandoverToEutranFailure
    {
        public HandoverToEutranFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverToEutranFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HandoverToEutranFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.Event.Handover.IntersystemHandoverFailureInformation value)
            : base(value, HandoverToEutranFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HandoverToEutranFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new NORRIRA.Refinement.Utility.Event.Handover.IntersystemHandoverFailureInformation(contract.Data), HandoverToEutranFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
