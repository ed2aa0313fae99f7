// Written: the constructors that the elements and descriptors of EvDoAccessFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EvDoAccessFailureDescriptor
    {
        private EvDoAccessFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class EvDoAccessFailure
    {
        public EvDoAccessFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoAccessFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoAccessFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvDoAccessFailureInformation value)
            : base(value, EvDoAccessFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
