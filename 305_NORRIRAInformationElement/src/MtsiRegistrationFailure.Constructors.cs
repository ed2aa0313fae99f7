// Written: the constructors that the elements and descriptors of MtsiRegistrationFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Services;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class MtsiRegistrationFailureDescriptor
    {
        private MtsiRegistrationFailureDescriptor()
        {
            Initialize();
        }
    }

    partial class MtsiRegistrationFailure
    {
        public MtsiRegistrationFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MtsiRegistrationFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MtsiRegistrationFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, MtsiRegistrationFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
