// Written: the constructors that the elements and descriptors of RadioServiceFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class RadioServiceFailure
    {
        public RadioServiceFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RadioServiceFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RadioServiceFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, RadioServiceFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
