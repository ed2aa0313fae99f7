// Written: the constructors that the elements and descriptors of TdscdmaNeighborPathloss.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaNeighborPathloss
    {
        public TdscdmaNeighborPathloss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), TdscdmaNeighborPathlossDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public TdscdmaNeighborPathloss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<int>(System.Linq.Enumerable.ToList(value)), TdscdmaNeighborPathlossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
