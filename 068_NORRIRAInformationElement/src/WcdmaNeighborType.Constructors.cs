// Written: the constructors that the elements and descriptors of WcdmaNeighborType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class WcdmaNeighborType
    {
        public WcdmaNeighborType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<UtranNeighborTypeValue>), WcdmaNeighborTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaNeighborType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<UtranNeighborTypeValue> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<UtranNeighborTypeValue>(System.Linq.Enumerable.ToList(value)), WcdmaNeighborTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaNeighborType(InformationElementContract<System.Int32[]> contract)
            : base(contract.InContext ? AsReadOnlyList(contract) : default(ReadOnlyCollection<UtranNeighborTypeValue>), WcdmaNeighborTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
