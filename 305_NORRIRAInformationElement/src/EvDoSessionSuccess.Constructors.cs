// Written: the constructors that the elements and descriptors of EvDoSessionSuccess.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EvDoSessionSuccess
    {
        public EvDoSessionSuccess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoSessionSuccessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoSessionSuccess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, EvDoSessionSuccessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvDoSessionSuccessDescriptor
    {
        private EvDoSessionSuccessDescriptor()
        {
            Initialize();
        }
    }
}
