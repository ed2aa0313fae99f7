// Written: the constructors that the elements and descriptors of EpsRachContentionResolutionTimerStatus.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsRachContentionResolutionTimerStatus
    {
        public EpsRachContentionResolutionTimerStatus(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EpsRachContentionResolutionTimerStatusValue), EpsRachContentionResolutionTimerStatusDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRachContentionResolutionTimerStatus(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EpsRachContentionResolutionTimerStatusValue value)
            : base(value, EpsRachContentionResolutionTimerStatusDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // From its contract, as its descriptor's FromContract makes it (the value through FromContractAsInt32).
        internal EpsRachContentionResolutionTimerStatus(InformationElementContract<int> contract)
            : base(FromContractAsInt32(contract), EpsRachContentionResolutionTimerStatusDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
