// Written: the constructors that the elements and descriptors of RadioBearerSetupFailureEvent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class RadioBearerSetupFailureEvent
    {
        public RadioBearerSetupFailureEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RadioBearerSetupFailureEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RadioBearerSetupFailureEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FailureCauseWithProtErrValue value)
            : base(value, RadioBearerSetupFailureEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RadioBearerSetupFailureEvent(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((FailureCauseWithProtErrValue)contract.Value, RadioBearerSetupFailureEventDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
