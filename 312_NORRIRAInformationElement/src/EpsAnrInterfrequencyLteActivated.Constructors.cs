// Written: the constructors that the elements and descriptors of EpsAnrInterfrequencyLteActivated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsAnrInterfrequencyLteActivated
    {
        public EpsAnrInterfrequencyLteActivated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsAnrInterfrequencyLteActivatedValue), EpsAnrInterfrequencyLteActivatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAnrInterfrequencyLteActivated(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsAnrInterfrequencyLteActivatedValue value)
            : base(value, EpsAnrInterfrequencyLteActivatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
