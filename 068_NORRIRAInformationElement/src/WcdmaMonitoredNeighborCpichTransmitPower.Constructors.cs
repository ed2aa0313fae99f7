// Written: the constructors that the elements and descriptors of WcdmaMonitoredNeighborCpichTransmitPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaMonitoredNeighborCpichTransmitPower
    {
        public WcdmaMonitoredNeighborCpichTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), WcdmaMonitoredNeighborCpichTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        // The composer hands the list it decoded; the element holds it read-only.
        public WcdmaMonitoredNeighborCpichTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<short>(System.Linq.Enumerable.ToList(value)), WcdmaMonitoredNeighborCpichTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaMonitoredNeighborCpichTransmitPower(InformationElementContract<short[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<short>), WcdmaMonitoredNeighborCpichTransmitPowerDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
