// Written: the constructors that the elements and descriptors of IdleMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    partial class IdleMode
    {
        public IdleMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(IdleModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public IdleMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ModeInformation value)
            : base(value, IdleModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
