// Written: the constructors that the elements and descriptors of PsRabChannelRateSwitchComplete.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class PsRabChannelRateSwitchComplete
    {
        public PsRabChannelRateSwitchComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PsRabChannelRateSwitchCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PsRabChannelRateSwitchComplete(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PsRabChannelRateSwitchInformation value)
            : base(value, PsRabChannelRateSwitchCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PsRabChannelRateSwitchComplete(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new PsRabChannelRateSwitchInformation(contract), PsRabChannelRateSwitchCompleteDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
