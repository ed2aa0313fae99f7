// Written: the constructors that the elements and descriptors of IntersystemEpsNeighborCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Collections.ObjectModel;

namespace NORRIRA.InformationElement
{
    partial class IntersystemEpsNeighborCellIdentity
    {
        public IntersystemEpsNeighborCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), IntersystemEpsNeighborCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IntersystemEpsNeighborCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(new System.Collections.Generic.List<int>(value).AsReadOnly(), IntersystemEpsNeighborCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
