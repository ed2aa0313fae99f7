// Written: the constructors that the elements and descriptors of RadioBearerReconfigurationFailureEvent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class RadioBearerReconfigurationFailureEvent
    {
        public RadioBearerReconfigurationFailureEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RadioBearerReconfigurationFailureEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RadioBearerReconfigurationFailureEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FailureCauseWithProtErrValue value)
            : base(value, RadioBearerReconfigurationFailureEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RadioBearerReconfigurationFailureEvent(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((FailureCauseWithProtErrValue)contract.Value, RadioBearerReconfigurationFailureEventDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
