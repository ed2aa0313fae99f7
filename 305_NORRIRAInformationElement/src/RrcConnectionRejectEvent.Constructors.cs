// Written: the constructors that the elements and descriptors of RrcConnectionRejectEvent.cs are made with, which stood nowhere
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
    partial class RrcConnectionRejectEvent
    {
        public RrcConnectionRejectEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RrcConnectionRejectEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RrcConnectionRejectEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, RrcConnectionRejectCause value)
            : base(value, RrcConnectionRejectEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RrcConnectionRejectEvent(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((RrcConnectionRejectCause)contract.Value, RrcConnectionRejectEventDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
