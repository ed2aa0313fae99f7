/*
 * Describes the WCDMA detected neighbour cell distance element on top of DistanceDescriptorBase.
 * It supplies the attributes, one shared instance, and the step that rebuilds a
 * WcdmaDetectedNeighborCellDistance from a nullable-double array contract. This class does not
 * override OnAddUnits or OnPrepareUnit.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using System;

namespace NORRIRA.InformationElement
{
    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Domain.Refinement.Description(InformationElementIdentity.NeighboringCellDetectedDistance)]
    [Refinement.InformationElement.MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Composed, InformationElementDimensionIdentity.CellMonitoredDistance)]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.Wcdma)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Double?[]>))]
    public sealed partial class WcdmaDetectedNeighborCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// Initialized once with the type, so every read of Instance yields this object.
        /// </summary>
        static readonly WcdmaDetectedNeighborCellDistanceDescriptor OneAndOnlyInstance = new WcdmaDetectedNeighborCellDistanceDescriptor();

        public static WcdmaDetectedNeighborCellDistanceDescriptor Instance
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "By design, see explanation in derived instance")]
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Casts to the ContractType named above. A contract of any other type throws
            // InvalidCastException instead of producing an element.
            return new WcdmaDetectedNeighborCellDistance((InformationElementContract<double?[]>)contract);
        }
    }
}
