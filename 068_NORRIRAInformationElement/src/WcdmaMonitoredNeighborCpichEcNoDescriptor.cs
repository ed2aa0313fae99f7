/*
 * A singleton descriptor for the monitored-neighbour CPICH Ec/No element. It declares a nullable
 * double array contract, matching what the element's ToContract produces, and a get/set accessor
 * over the neighbour-cell dimension. Its unit setup comes from UtranEcNoDescriptorBase, which
 * receives an empty string. The private constructor means Instance always returns the one object
 * built by the static initializer.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaMonitoredNeighborCpichEcNo)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.Neighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetSet, InformationElementDimensionIdentity.NeighborCell)]
    [MeasurementCategory(MeasurementCategory.Service)]
    [Group(GroupCategory.Active)]
    public sealed class WcdmaMonitoredNeighborCpichEcNoDescriptor : UtranEcNoDescriptorBase
    {
        private WcdmaMonitoredNeighborCpichEcNoDescriptor()
            : base(string.Empty)
        {
            // Called at the end of this constructor, so it runs only after the base constructor
            // has finished.
            Initialize();
        }

        public static WcdmaMonitoredNeighborCpichEcNoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast requires the nullable double array contract. Any other contract type
            // throws.
            return new WcdmaMonitoredNeighborCpichEcNo((InformationElementContract<double?[]>)informationElementContract);
        }

        private static readonly WcdmaMonitoredNeighborCpichEcNoDescriptor OneAndOnlyInstance =
            new WcdmaMonitoredNeighborCpichEcNoDescriptor();
    }
}
