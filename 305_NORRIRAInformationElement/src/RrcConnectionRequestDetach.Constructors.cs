// Written: the constructors that the elements and descriptors of RrcConnectionRequestDetach.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class RrcConnectionRequestDetach
    {
        public RrcConnectionRequestDetach(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RrcConnectionRequestDetachDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RrcConnectionRequestDetach(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, RrcConnectionRequestDetachDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
