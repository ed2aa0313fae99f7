// Written: the constructors that the elements and descriptors of EpsNeighborCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using System.Collections.ObjectModel;
    using System.Globalization;

    partial class EpsNeighborCellIdentity
    {
        public EpsNeighborCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), EpsNeighborCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public EpsNeighborCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<int>(System.Linq.Enumerable.ToList(value)), EpsNeighborCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
