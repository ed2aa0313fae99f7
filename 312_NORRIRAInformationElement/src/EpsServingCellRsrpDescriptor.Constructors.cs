// Written: the constructors that the elements and descriptors of EpsServingCellRsrpDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellRsrpDescriptor
    {
        private EpsServingCellRsrpDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
