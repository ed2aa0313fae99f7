// Written: the constructors that the elements and descriptors of EpsRssiScanBandDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
    partial class EpsRssiScanBandDescriptor
    {
        private EpsRssiScanBandDescriptor()
        {
            Initialize();
        }
    }
}
