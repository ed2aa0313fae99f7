// Written: the constructors that the elements and descriptors of PsRabChannelRateSwitchFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class PsRabChannelRateSwitchFailure
    {
        public PsRabChannelRateSwitchFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PsRabChannelRateSwitchFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PsRabChannelRateSwitchFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PsRabChannelRateSwitchInformation value)
            : base(value, PsRabChannelRateSwitchFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PsRabChannelRateSwitchFailure(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new PsRabChannelRateSwitchInformation(contract), PsRabChannelRateSwitchFailureDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
