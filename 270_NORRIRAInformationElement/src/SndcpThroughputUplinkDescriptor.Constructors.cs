// Written: the constructors that the elements and descriptors of SndcpThroughputUplinkDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Properties;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class SndcpThroughputUplinkDescriptor
    {
        private SndcpThroughputUplinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
