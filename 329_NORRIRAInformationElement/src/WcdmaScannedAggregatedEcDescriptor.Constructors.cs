// Written: the constructors that the elements and descriptors of WcdmaScannedAggregatedEcDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class WcdmaScannedAggregatedEcDescriptor
    {
        private WcdmaScannedAggregatedEcDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
