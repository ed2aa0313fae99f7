// Written: the constructors that the elements and descriptors of WcdmaMonitoredNeighborCpichEcNo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaMonitoredNeighborCpichEcNo
    {
        public WcdmaMonitoredNeighborCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EcNo>), WcdmaMonitoredNeighborCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaMonitoredNeighborCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EcNo> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<EcNo>(System.Linq.Enumerable.ToList(value)), WcdmaMonitoredNeighborCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaMonitoredNeighborCpichEcNo(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<EcNo>), WcdmaMonitoredNeighborCpichEcNoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
