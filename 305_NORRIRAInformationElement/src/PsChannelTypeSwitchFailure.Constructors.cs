// Written: the constructors that the elements and descriptors of PsChannelTypeSwitchFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class PsChannelTypeSwitchFailure
    {
        public PsChannelTypeSwitchFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PsChannelTypeSwitchFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PsChannelTypeSwitchFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PsChannelTypeSwitchType value)
            : base(value, PsChannelTypeSwitchFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PsChannelTypeSwitchFailure(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((PsChannelTypeSwitchType)contract.Value, PsChannelTypeSwitchFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
