/*
 * A single shared descriptor for the RSCP-sum element. Its attributes give one value dimension,
 * the monitored neighbour, and a contract of nullable doubles, so each entry can be absent.
 * FromContract rebuilds the element from that contract. The static constructor creates the only
 * instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaMonitoredNeighborCpichRscpSum)]
    [Group(GroupCategory.Undefined)]
    [RadioTechnology(RadioTechnology.Validation)]
    [MeasurementCategory(MeasurementCategory.Signal)]
    [MiscCategory(MiscCategory.Radio)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.MonitoredNeighbor)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class WcdmaMonitoredNeighborCpichRscpSumDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Assigned once in the static constructor. Instance always returns this same object.
        /// </summary>
        private static readonly WcdmaMonitoredNeighborCpichRscpSumDescriptor OneAndOnlyInstance;
        public static WcdmaMonitoredNeighborCpichRscpSumDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException unless the contract carries a nullable-double
            // array, as the ContractType attribute declares.
            return new WcdmaMonitoredNeighborCpichRscpSum((InformationElementContract<double?[]>)informationElementContract);
        }

        static WcdmaMonitoredNeighborCpichRscpSumDescriptor()
        {
            OneAndOnlyInstance = new WcdmaMonitoredNeighborCpichRscpSumDescriptor();
        }
    }
}
