/*
 * A singleton descriptor for the monitored-neighbour CPICH RSCP element. It declares a nullable
 * double array contract and a get/set accessor over the neighbour-cell dimension. Its unit setup
 * comes from UtranRscpDescriptorBase, which receives an empty string. The constructor is private,
 * so Instance always returns the single object that the static field initializer creates.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaMonitoredNeighborCpichRscp)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Neighbor)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.GetSet, InformationElementDimensionIdentity.NeighborCell)]
    [MeasurementCategory(MeasurementCategory.Service)]
    [Group(GroupCategory.Active)]
    public sealed class WcdmaMonitoredNeighborCpichRscpDescriptor : UtranRscpDescriptorBase
    {
        private WcdmaMonitoredNeighborCpichRscpDescriptor()
            : base(string.Empty)
        {
            // Runs after the base constructor has completed, since it is the last step of this
            // constructor.
            Initialize();
        }

        public static WcdmaMonitoredNeighborCpichRscpDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The incoming contract must be the nullable double array type declared above. Any
            // other type makes the cast throw InvalidCastException.
            return new WcdmaMonitoredNeighborCpichRscp((InformationElementContract<double?[]>)informationElementContract);
        }

        private static readonly WcdmaMonitoredNeighborCpichRscpDescriptor OneAndOnlyInstance =
            new WcdmaMonitoredNeighborCpichRscpDescriptor();
    }
}
