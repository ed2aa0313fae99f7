// Written: the constructors that the elements and descriptors of FrameErasureRateActualDescriptor.cs are made with, which stood nowhere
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

    partial class FrameErasureRateActualDescriptor
    {
        private FrameErasureRateActualDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
