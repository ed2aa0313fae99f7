/*
 * A singleton descriptor for the monitored-neighbour cell-name element, with a string array
 * contract and a get-only accessor over the neighbour-cell dimension. It is typed on NotApplicable
 * and adds no units. Instance returns the one object built by the static initializer.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaMonitoredNeighborCellName)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    [MiscCategory(MiscCategory.Neighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.NeighborCell)]
    public sealed class WcdmaMonitoredNeighborCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private WcdmaMonitoredNeighborCellNameDescriptor()
        {
        }

        public static WcdmaMonitoredNeighborCellNameDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract must be the string array type named in the ContractType attribute. Any
            // other type makes the cast throw.
            return new WcdmaMonitoredNeighborCellName((InformationElementContract<string[]>)contract);
        }

        private static readonly WcdmaMonitoredNeighborCellNameDescriptor OneAndOnlyInstance =
            new WcdmaMonitoredNeighborCellNameDescriptor();
    }
}
