// Written: the constructors that the elements and descriptors of TdscdmaHsTs5ValidComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Media;
    using IdentityRepository;
    using Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using DataModel;
    using Domain.Refinement;
    using Unit = NORRIRA.DataModel.Unit;
    using Value = System.Int32;

    partial class TdscdmaHsTs5ValidDescriptor
    {
        private TdscdmaHsTs5ValidDescriptor()
        {
            Initialize();
        }
    }
}
