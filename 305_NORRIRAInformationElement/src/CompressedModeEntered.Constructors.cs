// Written: the constructors that the elements and descriptors of CompressedModeEntered.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class CompressedModeEntered
    {
        public CompressedModeEntered(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CompressedModeEnteredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CompressedModeEntered(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, CompressedModeEnteredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
