// Written: the constructors that the elements and descriptors of WcdmaNeighborCellDistanceDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Contract;
using System;

namespace NORRIRA.InformationElement
{
    partial class WcdmaNeighborCellDistanceDescriptor
    {
        private WcdmaNeighborCellDistanceDescriptor()
            // No long description is given; the greatest distance shown is 100 km (guess: the base needs one).
            : base(string.Empty, new NORRIRA.Business.Positioning.Distance(100000.0))
        {
            Initialize();
        }
    }
}
