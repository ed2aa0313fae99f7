// Written: the constructors that the elements and descriptors of CallBlocked.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.InformationElement
{
    partial class CallBlocked
    {
        public CallBlocked(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallBlockedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallBlocked(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallBlockedInformation value)
            : base(value, CallBlockedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallBlocked(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallBlockedInformation(contract), CallBlockedDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
