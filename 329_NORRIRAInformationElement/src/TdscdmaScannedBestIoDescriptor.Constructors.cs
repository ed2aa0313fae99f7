// Written: the constructors that the elements and descriptors of TdscdmaScannedBestIoDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaScannedBestIoDescriptor
    {
        private TdscdmaScannedBestIoDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
