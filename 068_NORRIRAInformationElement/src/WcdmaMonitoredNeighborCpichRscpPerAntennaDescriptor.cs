/*
 * A single shared descriptor for the per-antenna neighbour RSCP element. Its attributes give the
 * element identity and categories and two value dimensions: index 0 is the monitored neighbour and
 * index 1 is the antenna. The contract is declared as a dictionary from int to double.
 * FromContract turns such a contract back into an element, and the static constructor creates the
 * one instance before Instance is first read.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaMonitoredNeighborCpichRscpPerAntenna)]
    [Group(GroupCategory.Undefined)]
    [RadioTechnology(RadioTechnology.Validation)]
    [MeasurementCategory(MeasurementCategory.Signal)]
    [MiscCategory(MiscCategory.Radio)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Value, 0, InformationElementDimensionIdentity.MonitoredNeighbor)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Value, 1, InformationElementDimensionIdentity.Antenna)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    public sealed partial class WcdmaMonitoredNeighborCpichRscpPerAntennaDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Assigned once in the static constructor. Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly WcdmaMonitoredNeighborCpichRscpPerAntennaDescriptor OneAndOnlyInstance;
        public static WcdmaMonitoredNeighborCpichRscpPerAntennaDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any contract that is not the dictionary
            // type named in the ContractType attribute.
            return new WcdmaMonitoredNeighborCpichRscpPerAntenna((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }

        static WcdmaMonitoredNeighborCpichRscpPerAntennaDescriptor()
        {
            OneAndOnlyInstance = new WcdmaMonitoredNeighborCpichRscpPerAntennaDescriptor();
        }
    }
}
