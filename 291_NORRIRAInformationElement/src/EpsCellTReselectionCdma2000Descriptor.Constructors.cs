// Written: the constructors that the elements and descriptors of EpsCellTReselectionCdma2000Descriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Attributes;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class EpsCellTReselectionCdma2000Descriptor
    {
        private EpsCellTReselectionCdma2000Descriptor()
        {
            Initialize();
        }
    }
}
