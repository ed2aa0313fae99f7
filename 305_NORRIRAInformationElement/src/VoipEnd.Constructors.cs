// Written: the constructors that the elements and descriptors of VoipEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class VoipEnd
    {
        public VoipEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(VoipEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public VoipEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, VoipEndCause value)
            : base(value, VoipEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
