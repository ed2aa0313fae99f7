// Written: the constructors that the elements and descriptors of GsmServingCellAllocationList.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmServingCellAllocationList
    {
        public GsmServingCellAllocationList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmArfcn>), GsmServingCellAllocationListDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingCellAllocationList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmArfcn> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<GsmArfcn>(System.Linq.Enumerable.ToList(value)), GsmServingCellAllocationListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
