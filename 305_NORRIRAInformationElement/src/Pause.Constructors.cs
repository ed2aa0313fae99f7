// Written: the constructors that the elements and descriptors of Pause.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class Pause
    {
        public Pause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PauseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public Pause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, PauseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal Pause(NORRIRA.Refinement.Contract.EventContract<bool> contract)
            : base(contract.Value, PauseDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
