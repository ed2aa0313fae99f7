// Written: the constructors that the elements and descriptors of CompressedModeExited.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class CompressedModeExited
    {
        public CompressedModeExited(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CompressedModeExitedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CompressedModeExited(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, CompressedModeExitedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
