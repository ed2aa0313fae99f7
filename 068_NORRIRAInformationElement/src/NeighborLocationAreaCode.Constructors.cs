// Written: the constructors that the elements and descriptors of NeighborLocationAreaCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class NeighborLocationAreaCode
    {
        public NeighborLocationAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<LocationAreaCode>), NeighborLocationAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public NeighborLocationAreaCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<LocationAreaCode> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<LocationAreaCode>(System.Linq.Enumerable.ToList(value)), NeighborLocationAreaCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
