// Written: the constructors that the elements and descriptors of GsmCarrierToInterference.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    partial class GsmCarrierToInterferenceAbsoluteDescriptor
    {
        private GsmCarrierToInterferenceAbsoluteDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class GsmCarrierToInterferenceBestArfcnDescriptor
    {
        private GsmCarrierToInterferenceBestArfcnDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class GsmCarrierToInterferenceBestDescriptor
    {
        private GsmCarrierToInterferenceBestDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
