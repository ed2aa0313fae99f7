// Written: the constructors that the elements and descriptors of InternalGsmNeighborCellIdentities.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class InternalGsmNeighborCellIdentities
    {
        public InternalGsmNeighborCellIdentities(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmCellIdentification>), InternalGsmNeighborCellIdentitiesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalGsmNeighborCellIdentities(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmCellIdentification> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<GsmCellIdentification>(System.Linq.Enumerable.ToList(value)), InternalGsmNeighborCellIdentitiesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
