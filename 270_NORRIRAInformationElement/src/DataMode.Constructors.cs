// Written: the constructors that the elements and descriptors of DataMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    partial class DataMode
    {
        public DataMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(DataModeValue), DataModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public DataMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DataModeValue value)
            : base(value, DataModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal DataMode(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (DataModeValue)contract.Value : default(DataModeValue), DataModeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
