// Written: the constructors that the elements and descriptors of PsChannelTypeSwitchComplete.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class PsChannelTypeSwitchComplete
    {
        public PsChannelTypeSwitchComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PsChannelTypeSwitchCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PsChannelTypeSwitchComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PsChannelTypeSwitchType value)
            : base(value, PsChannelTypeSwitchCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PsChannelTypeSwitchComplete(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((PsChannelTypeSwitchType)contract.Value, PsChannelTypeSwitchCompleteDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
