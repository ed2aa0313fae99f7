// Written: the constructors that the elements and descriptors of EpsAnrIntrafrequencyLteActivated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsAnrIntrafrequencyLteActivated
    {
        public EpsAnrIntrafrequencyLteActivated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsAnrIntrafrequencyLteActivatedValue), EpsAnrIntrafrequencyLteActivatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAnrIntrafrequencyLteActivated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsAnrIntrafrequencyLteActivatedValue value)
            : base(value, EpsAnrIntrafrequencyLteActivatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
