// Written: the constructors that the elements and descriptors of EvdoNeighborSetWindowOffset.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoNeighborSetWindowOffset
    {
        public EvdoNeighborSetWindowOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Byte?>), EvdoNeighborSetWindowOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public EvdoNeighborSetWindowOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Byte?> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<Byte?>(System.Linq.Enumerable.ToList(value)), EvdoNeighborSetWindowOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
