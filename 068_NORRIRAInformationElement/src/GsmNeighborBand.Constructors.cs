// Written: the constructors that the elements and descriptors of GsmNeighborBand.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmNeighborBand
    {
        public GsmNeighborBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<PairedBand>), GsmNeighborBandDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public GsmNeighborBand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<PairedBand> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<PairedBand>(System.Linq.Enumerable.ToList(value)), GsmNeighborBandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
