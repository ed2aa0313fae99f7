// Written: the constructors that the elements and descriptors of GsmScannedSpectrumNumberOfSweepsToAverageDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class GsmScannedSpectrumNumberOfSweepsToAverageDescriptor
    {
        private GsmScannedSpectrumNumberOfSweepsToAverageDescriptor()
        {
            Initialize();
        }
    }
}
