// Written: the constructors that the elements and descriptors of GsmNeighborC32.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmNeighborC32
    {
        public GsmNeighborC32(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), GsmNeighborC32Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public GsmNeighborC32(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<short>(System.Linq.Enumerable.ToList(value)), GsmNeighborC32Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
