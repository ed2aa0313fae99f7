// Written: the constructors that the elements and descriptors of HsDschBlerDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    partial class HsDschBlerDescriptor
    {
        private HsDschBlerDescriptor()
        {
            Initialize();
        }
    }
}
