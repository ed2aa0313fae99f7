// Written: the constructors that the elements and descriptors of EpsNeighborCellType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    partial class EpsNeighborCellType
    {
        public EpsNeighborCellType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<EpsCellType?>), EpsNeighborCellTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public EpsNeighborCellType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsCellType?> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<EpsCellType?>(System.Linq.Enumerable.ToList(value)), EpsNeighborCellTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // Its descriptor makes it from its contract (the nullable enum list base's int?[]).
        internal EpsNeighborCellType(NORRIRA.Refinement.Contract.InformationElementContract<int?[]> contract)
            : base(AsReadOnlyCollection(contract), EpsNeighborCellTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
