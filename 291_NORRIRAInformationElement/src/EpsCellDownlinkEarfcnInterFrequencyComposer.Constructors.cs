// Written: the constructors that the elements and descriptors of EpsCellDownlinkEarfcnInterFrequencyComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EpsCellDownlinkEarfcnInterFrequencyDescriptor
    {
        private EpsCellDownlinkEarfcnInterFrequencyDescriptor()
        {
            Initialize();
        }
    }
}
