// Written: the constructors that the elements and descriptors of GsmNeighborSignalStrength.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class GsmNeighborSignalStrength
    {
        public GsmNeighborSignalStrength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmSignalStrength>), GsmNeighborSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public GsmNeighborSignalStrength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmSignalStrength> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<GsmSignalStrength>(System.Linq.Enumerable.ToList(value)), GsmNeighborSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
