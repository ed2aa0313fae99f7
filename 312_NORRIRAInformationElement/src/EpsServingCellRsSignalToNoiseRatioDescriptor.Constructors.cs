// Written: the constructors that the elements and descriptors of EpsServingCellRsSignalToNoiseRatioDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using DataModel;
    using IdentityRepository;
    using Refinement;
    using Colors = System.Windows.Media.Colors;

    partial class EpsServingCellRsSignalToNoiseRatioDescriptor
    {
        private EpsServingCellRsSignalToNoiseRatioDescriptor()
        {
            Initialize();
        }
    }
}
