// Written: the constructors that the elements and descriptors of EpsPuschFI.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPuschFI
    {
        public EpsPuschFI(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsPuschFIDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschFI(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsPuschFIDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschFI(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (int)contract.Value : default(int), EpsPuschFIDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
