// Written: the constructors that the elements and descriptors of EvDoSessionFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EvDoSessionFailure
    {
        public EvDoSessionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDoSessionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDoSessionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoSessionFailureValue value)
            : base(value, EvDoSessionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvDoSessionFailure(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((EvdoSessionFailureValue)contract.Value, EvDoSessionFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class EvDoSessionFailureDescriptor
    {
        private EvDoSessionFailureDescriptor()
        {
            Initialize();
        }
    }
}
