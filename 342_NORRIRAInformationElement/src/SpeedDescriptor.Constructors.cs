// Written: the constructors that the elements and descriptors of SpeedDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Windows.Media;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class SpeedDescriptor
    {
        private SpeedDescriptor()
        {
            Initialize();
        }
    }
}
