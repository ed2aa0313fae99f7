// Written: the constructors that the elements and descriptors of WcdmaScannedPeakEcDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedPeakEcDescriptor
    {
        private WcdmaScannedPeakEcDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
