// Written: the constructors that the elements and descriptors of EpsEmmSubstate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsEmmSubstate
    {
        public EpsEmmSubstate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), EpsEmmSubstateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsEmmSubstate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EpsEmmSubstateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
