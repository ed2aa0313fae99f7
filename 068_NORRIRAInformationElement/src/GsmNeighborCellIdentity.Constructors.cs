// Written: the constructors that the elements and descriptors of GsmNeighborCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class GsmNeighborCellIdentity
    {
        public GsmNeighborCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmCellIdentity>), GsmNeighborCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public GsmNeighborCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmCellIdentity> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<GsmCellIdentity>(System.Linq.Enumerable.ToList(value)), GsmNeighborCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
