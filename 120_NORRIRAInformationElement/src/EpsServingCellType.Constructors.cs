// Written: the constructors that the elements and descriptors of EpsServingCellType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Utility;

    partial class EpsServingCellType
    {
        public EpsServingCellType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<EpsCellType?>), EpsServingCellTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsCellType?> value)
            : base(System.Linq.Enumerable.ToList(value).AsReadOnly(), EpsServingCellTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellType(NORRIRA.Refinement.Contract.InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<EpsCellType?>), EpsServingCellTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
