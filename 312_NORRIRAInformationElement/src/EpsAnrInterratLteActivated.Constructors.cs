// Written: the constructors that the elements and descriptors of EpsAnrInterratLteActivated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsAnrInterratLteActivated
    {
        public EpsAnrInterratLteActivated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsAnrInterratLteActivatedValue), EpsAnrInterratLteActivatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAnrInterratLteActivated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsAnrInterratLteActivatedValue value)
            : base(value, EpsAnrInterratLteActivatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
