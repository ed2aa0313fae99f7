// Written: the constructors that the elements and descriptors of CallControlState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class CallControlState
    {
        public CallControlState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(CallControlStateValue), CallControlStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CallControlState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallControlStateValue value)
            : base(value, CallControlStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallControlState(InformationElementContract<int> contract)
            : base(contract.InContext ? (CallControlStateValue)contract.Value : default(CallControlStateValue), CallControlStateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CallControlStateDescriptor
    {
        private CallControlStateDescriptor()
        {
            Initialize();
        }
    }
}
