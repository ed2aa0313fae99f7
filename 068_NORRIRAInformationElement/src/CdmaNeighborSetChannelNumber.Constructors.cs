// Written: the constructors that the elements and descriptors of CdmaNeighborSetChannelNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaNeighborSetChannelNumber
    {
        public CdmaNeighborSetChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelNumber>), CdmaNeighborSetChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public CdmaNeighborSetChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaChannelNumber> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<CdmaChannelNumber>(System.Linq.Enumerable.ToList(value)), CdmaNeighborSetChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaNeighborSetChannelNumber(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<CdmaChannelNumber>), CdmaNeighborSetChannelNumberDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
