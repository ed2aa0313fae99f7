// Written: the constructors that the elements and descriptors of WcdmaScannedCellDistanceDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedCellDistanceDescriptor
    {
        private WcdmaScannedCellDistanceDescriptor()
            // No long description is given; the greatest distance shown is 100 km (guess, as 068's distance descriptors: the base needs one).
            : base(string.Empty, new NORRIRA.Business.Positioning.Distance(100000.0))
        {
            Initialize();
        }
    }
}
