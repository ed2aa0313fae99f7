// Written: the constructors that the elements and descriptors of HttpPostIPServiceSetupTimeDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using DM = NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class HttpPostIPServiceSetupTimeDescriptor
    {
        private HttpPostIPServiceSetupTimeDescriptor()
        {
            Initialize();
        }
    }
}
