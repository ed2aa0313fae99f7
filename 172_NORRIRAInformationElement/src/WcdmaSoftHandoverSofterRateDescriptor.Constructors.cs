// Written: the constructors that the elements and descriptors of WcdmaSoftHandoverSofterRateDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class WcdmaSoftHandoverSofterRateDescriptor
    {
        private WcdmaSoftHandoverSofterRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
