// Written: the constructors that the elements and descriptors of WcdmaScannedAggregatedToPeakEcDifferenceDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Resources;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedAggregatedToPeakEcDifferenceDescriptor
    {
        private WcdmaScannedAggregatedToPeakEcDifferenceDescriptor()
        {
            Initialize();
        }
    }
}
