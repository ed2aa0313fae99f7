// Written: the constructors that the elements and descriptors of CallAttempt.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.InformationElement
{
    partial class CallAttempt
    {
        public CallAttempt(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallAttemptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallAttempt(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallAttemptInformation value)
            : base(value, CallAttemptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallAttempt(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallAttemptInformation(contract), CallAttemptDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
