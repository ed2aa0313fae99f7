// Written: the constructors that the elements and descriptors of UeApplicationLayerThroughputDownlinkComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class UeApplicationLayerThroughputDownlinkDescriptor
    {
        private UeApplicationLayerThroughputDownlinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
