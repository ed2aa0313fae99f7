// Written: the constructors that the elements and descriptors of WcdmaNeighborCellNameAndDistance.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business.Positioning;
using NORRIRA.InformationElement.ComposerBaseClasses;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;

namespace NORRIRA.InformationElement
{
    partial class WcdmaNeighborCellNameDescriptor
    {
        private WcdmaNeighborCellNameDescriptor()
        {
            Initialize();
        }
    }
}
