// Written: the constructors that the elements and descriptors of CallBlockedCsfb.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.InformationElement
{
    partial class CallBlockedCsfb
    {
        public CallBlockedCsfb(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CallBlockedCsfbDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CallBlockedCsfb(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CallBlockedInformation value)
            : base(value, CallBlockedCsfbDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CallBlockedCsfb(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new CallBlockedInformation(contract), CallBlockedCsfbDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
