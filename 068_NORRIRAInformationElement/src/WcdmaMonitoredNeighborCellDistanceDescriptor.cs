/*
 * Describes the WCDMA monitored neighbour cell distance element, built on DistanceDescriptorBase.
 * It adds only its attributes, one shared instance, and conversion from a nullable-double array
 * contract into a WcdmaMonitoredNeighborCellDistance. This class does not override OnAddUnits or
 * OnPrepareUnit.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Domain.Refinement.Description(InformationElementIdentity.NeighboringCellMonitoredDistance)]
    [Refinement.InformationElement.MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Composed, InformationElementDimensionIdentity.CellMonitoredDistance)]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.Wcdma)]
    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Double?[]>))]
    public sealed partial class WcdmaMonitoredNeighborCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// Created once when the type initializes; Instance hands out this object on every call.
        /// </summary>
        static readonly WcdmaMonitoredNeighborCellDistanceDescriptor OneAndOnlyInstance = new WcdmaMonitoredNeighborCellDistanceDescriptor();

        public static WcdmaMonitoredNeighborCellDistanceDescriptor Instance
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "By design, see explanation in derived instance")]
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The explicit cast matches the InformationElementContract<Double?[]> attribute; a
            // different contract type raises InvalidCastException.
            return new WcdmaMonitoredNeighborCellDistance((InformationElementContract<double?[]>)contract);
        }
    }
}
