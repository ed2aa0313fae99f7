// Written: the constructors that the elements and descriptors of PttRegistered.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class PttRegistered
    {
        public PttRegistered(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PttRegisteredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PttRegistered(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, PttRegisteredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class PttRegisteredDescriptor
    {
        private PttRegisteredDescriptor()
        {
            Initialize();
        }
    }

    partial class PttRegistrationFailureDescriptor
    {
        private PttRegistrationFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class PttRegistrationFailure
    {
        public PttRegistrationFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PttRegistrationFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PttRegistrationFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PttRegistrationFailureInfo value)
            : base(value, PttRegistrationFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
