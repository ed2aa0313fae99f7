// Written: the constructors that the elements and descriptors of TdscdmaServingCellUraIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaServingCellUraIdentity
    {
        public TdscdmaServingCellUraIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaServingCellUraIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaServingCellUraIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaServingCellUraIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaServingCellUraIdentity(InformationElementContract<int> contract)
            : base(contract.InContext ? contract.Value : default(int), TdscdmaServingCellUraIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
