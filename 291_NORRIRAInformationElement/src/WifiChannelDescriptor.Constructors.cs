// Written: the constructors that the elements and descriptors of WifiChannelDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    partial class WifiChannelDescriptor
    {
        private WifiChannelDescriptor()
        {
            Initialize();
        }
    }
}
