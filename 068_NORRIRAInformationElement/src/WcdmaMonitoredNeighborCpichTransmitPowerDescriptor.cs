/*
 * A single shared descriptor for the neighbour transmit-power element. Its attributes declare a
 * HasValue accessor over the monitored-neighbour dimension and a contract that carries a short
 * array. FromContract rebuilds the element from that contract, and the static constructor creates
 * the one instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaMonitoredNeighborCpichTransmitPower)]
    [Group(GroupCategory.Undefined)]
    [RadioTechnology(RadioTechnology.Validation)]
    [MeasurementCategory(MeasurementCategory.Signal)]
    [MiscCategory(MiscCategory.Radio)]
    [MultiplePropertyAccessor(PropertyAccessorType.HasValue, InformationElementDimensionIdentity.MonitoredNeighbor)]
    [ContractType(typeof(InformationElementContract<short[]>))]
    public sealed partial class WcdmaMonitoredNeighborCpichTransmitPowerDescriptor : UtranCpichTxPowerDescriptorBase
    {
        /// <summary>
        /// Set once in the static constructor. Instance returns it every time.
        /// </summary>
        private static readonly WcdmaMonitoredNeighborCpichTransmitPowerDescriptor OneAndOnlyInstance;
        public static WcdmaMonitoredNeighborCpichTransmitPowerDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
			// The cast throws InvalidCastException for any contract other than the short-array
			// type declared in ContractType.
			return new WcdmaMonitoredNeighborCpichTransmitPower((InformationElementContract<short[]>)informationElementContract);
        }

        static WcdmaMonitoredNeighborCpichTransmitPowerDescriptor()
        {
            OneAndOnlyInstance = new WcdmaMonitoredNeighborCpichTransmitPowerDescriptor();
        }
    }
}
