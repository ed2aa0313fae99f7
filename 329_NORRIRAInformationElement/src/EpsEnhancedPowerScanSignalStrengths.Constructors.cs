// Written: the constructors that the elements and descriptors of EpsEnhancedPowerScanSignalStrengths.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsEnhancedPowerScanSignalStrengthDescriptor
    {
        private EpsEnhancedPowerScanSignalStrengthDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
