// Written: the constructors that the elements and descriptors of NormalizedReceivedSignalLevelDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class NormalizedReceivedSignalLevelDescriptor
    {
        // The base takes a long description; none is given (as ConcreteInformationElementDescriptor's own parameterless form).
        private NormalizedReceivedSignalLevelDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
