// Written: the constructors that the elements and descriptors of EpsServingCellTotalRsPowerDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Refinement.InformationElement;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement;
    using Color = System.Windows.Media.Color;

    partial class EpsServingCellTotalRsPowerDescriptor
    {
        private EpsServingCellTotalRsPowerDescriptor()
        {
            Initialize();
        }
    }
}
