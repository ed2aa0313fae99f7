// Written: the constructors that the elements and descriptors of TdscdmaDpchCiBestDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaDpchCiBestDescriptor
    {
        private TdscdmaDpchCiBestDescriptor()
        {
            Initialize();
        }
    }
}
