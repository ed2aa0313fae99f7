// Written: the constructors that the elements and descriptors of EvDoAccessSuccess.Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility.Event.Misc;

    partial class EvDoAccessSuccess
    {
        public EvDoAccessSuccess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoAccessSuccessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoAccessSuccess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoAccessInformation value)
            : base(value, EvDoAccessSuccessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
