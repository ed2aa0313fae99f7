// Written: the constructors that the elements and descriptors of UeHsCategoryDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UeHsCategoryDescriptor
    {
        private UeHsCategoryDescriptor()
        {
            Initialize();
        }
    }
}
