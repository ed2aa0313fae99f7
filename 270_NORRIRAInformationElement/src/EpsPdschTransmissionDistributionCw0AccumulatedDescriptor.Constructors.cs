// Written: the constructors that the elements and descriptors of EpsPdschTransmissionDistributionCw0AccumulatedDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Linq;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class EpsPdschTransmissionDistributionCw0AccumulatedDescriptor
    {
        private EpsPdschTransmissionDistributionCw0AccumulatedDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
