// Written: the constructors that the elements and descriptors of HsMacPduReceiveRateDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    partial class HsMacPduReceiveRateDescriptor
    {
        private HsMacPduReceiveRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
