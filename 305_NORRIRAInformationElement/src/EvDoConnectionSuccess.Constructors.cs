// Written: the constructors that the elements and descriptors of EvDoConnectionSuccess.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EvDoConnectionSuccess
    {
        public EvDoConnectionSuccess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoConnectionSuccessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoConnectionSuccess(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Refinement.InformationElement.NotApplicable value)
            : base(value, EvDoConnectionSuccessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvDoConnectionSuccessDescriptor
    {
        private EvDoConnectionSuccessDescriptor()
        {
            Initialize();
        }
    }
}
