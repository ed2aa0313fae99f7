// Written: the constructors that the elements and descriptors of EvdoNeighborSetAge.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoNeighborSetAge
    {
        public EvdoNeighborSetAge(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Int16?>), EvdoNeighborSetAgeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public EvdoNeighborSetAge(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Int16?> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<Int16?>(System.Linq.Enumerable.ToList(value)), EvdoNeighborSetAgeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
