// Written: the constructors that the elements and descriptors of InternalGpsCoverageRateDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class InternalGpsCoverageRateDescriptor
    {
        private InternalGpsCoverageRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
