// Written: the constructors that the elements and descriptors of EvDoConnectionFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EvDoConnectionFailure
    {
        public EvDoConnectionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoConnectionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoConnectionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvDoConnectionAttemptResultInformation value)
            : base(value, EvDoConnectionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvDoConnectionFailure(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((EvDoConnectionAttemptResultInformation)contract.Value, EvDoConnectionFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EvDoConnectionFailureDescriptor
    {
        private EvDoConnectionFailureDescriptor()
        {
            Initialize();
        }
    }
}
