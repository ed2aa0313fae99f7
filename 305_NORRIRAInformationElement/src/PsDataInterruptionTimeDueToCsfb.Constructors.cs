// Written: the constructors that the elements and descriptors of PsDataInterruptionTimeDueToCsfb.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using IdentityRepository;

    partial class PsDataInterruptionTimeDueToCsfb
    {
        public PsDataInterruptionTimeDueToCsfb(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PsDataInterruptionTimeDueToCsfbDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PsDataInterruptionTimeDueToCsfb(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, PsDataInterruptionTimeDueToCsfbDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PsDataInterruptionTimeDueToCsfb(NORRIRA.Refinement.Contract.EventContract<double?> contract)
            : base(ContractValues.ToDuration(contract.Value, NORRIRA.DataModel.Unit.Millisecond), PsDataInterruptionTimeDueToCsfbDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
