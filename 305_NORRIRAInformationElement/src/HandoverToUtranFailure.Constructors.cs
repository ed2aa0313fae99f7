// Written: the constructors that the elements and descriptors of HandoverToUtranFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class HandoverToUtranFailureDescriptor
    {
        private HandoverToUtranFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class HandoverToUtranFailure
    {
        public HandoverToUtranFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverToUtranFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HandoverToUtranFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, HandoverToUtranFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
