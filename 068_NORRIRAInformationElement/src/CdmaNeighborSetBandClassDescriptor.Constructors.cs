// Written: the constructors that the elements and descriptors of CdmaNeighborSetBandClassDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaNeighborSetBandClassDescriptor
    {
        private CdmaNeighborSetBandClassDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaNeighborSetCellName
    {
        public CdmaNeighborSetCellName(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<string>), CdmaNeighborSetCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public CdmaNeighborSetCellName(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<string> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<string>(System.Linq.Enumerable.ToList(value)), CdmaNeighborSetCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
