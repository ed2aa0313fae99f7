// Written: the constructors that the elements and descriptors of EpsUePucchTransmitPowerDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Refinement.InformationElement;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement;
    using Color = System.Windows.Media.Color;

    partial class EpsUePucchTransmitPowerDescriptor
    {
        private EpsUePucchTransmitPowerDescriptor()
        {
            Initialize();
        }
    }
}
