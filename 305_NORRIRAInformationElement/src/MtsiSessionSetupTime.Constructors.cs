// Written: the constructors that the elements and descriptors of MtsiSessionSetupTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class MtsiSessionSetupTimeDescriptor
    {
        private MtsiSessionSetupTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class MtsiSessionSetupTime
    {
        public MtsiSessionSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MtsiSessionSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MtsiSessionSetupTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MtsiSetupInformation value)
            : base(value, MtsiSessionSetupTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
