// Written: the constructors that the elements and descriptors of WcdmaNeighborUarfcnScramblingCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaNeighborUarfcnScramblingCode
    {
        public WcdmaNeighborUarfcnScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<WcdmaNeighbor>), WcdmaNeighborUarfcnScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaNeighborUarfcnScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<WcdmaNeighbor> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<WcdmaNeighbor>(System.Linq.Enumerable.ToList(value)), WcdmaNeighborUarfcnScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
