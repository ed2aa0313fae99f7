// Written: the constructors that the elements and descriptors of EpsCellBarredCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;

    partial class EpsCellBarredCellIdentity
    {
        public EpsCellBarredCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsCellBarredCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsCellBarredCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsCellBarredCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsCellBarredCellIdentity(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? contract.Value.GetValueOrDefault() : default(int), EpsCellBarredCellIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
