// Written: the constructors that the elements and descriptors of SecurityModeFailureEvent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    partial class SecurityModeFailureEvent
    {
        public SecurityModeFailureEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SecurityModeFailureEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SecurityModeFailureEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FailureCauseWithProtErrValue value)
            : base(value, SecurityModeFailureEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal SecurityModeFailureEvent(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((FailureCauseWithProtErrValue)contract.Value, SecurityModeFailureEventDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
