// Written: the constructors that the elements and descriptors of PesqScoreDownlinkDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    partial class PesqScoreDownlinkDescriptor
    {
        private PesqScoreDownlinkDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
