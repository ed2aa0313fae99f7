// Written: the constructors that the elements and descriptors of CdmaNeighborSetPilotPn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaNeighborSetPilotPn
    {
        public CdmaNeighborSetPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaPilotPn>), CdmaNeighborSetPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public CdmaNeighborSetPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaPilotPn> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<CdmaPilotPn>(System.Linq.Enumerable.ToList(value)), CdmaNeighborSetPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaNeighborSetPilotPn(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<CdmaPilotPn>), CdmaNeighborSetPilotPnDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
