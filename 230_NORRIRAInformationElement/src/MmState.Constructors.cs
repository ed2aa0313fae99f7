// Written: the constructors that the elements and descriptors of MmState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    partial class MmState
    {
        public MmState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MmStateValue), MmStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public MmState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MmStateValue value)
            : base(value, MmStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
